/*
 * Lets managed code read and change a native class-table object through OCCwrapCSharpPINVOKE,
 * using the pointer in swigCPtr. The three name properties travel as TCollection_HAsciiString
 * objects: getters wrap each returned pointer as a new owner, and setters pass the argument's
 * pointer and rethrow pending native exceptions. The three flags are plain ints passed straight
 * through.
 */
namespace SWIG {

public class DxfSection_Class : DxfSection_Object {
  internal DxfSection_Class(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Clearing the ownership flag before the native delete and zeroing the handle afterwards make
    // repeated Dispose calls harmless, and the lock keeps concurrent calls from both deleting.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Class(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native class object.
  /// </summary>
  public DxfSection_Class() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Class(), true) {
  }

  public TCollection.TCollection_HAsciiString GetDXFName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Class_GetDXFName(swigCPtr), true);
  }

  public void SetDXFName(TCollection.TCollection_HAsciiString aDXFName) {
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetDXFName(swigCPtr, Standard.Standard_Transient.getCPtr(aDXFName));
    // A native failure is only left pending by the call, so it must be checked here to reach the
    // caller as an exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetCPPName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Class_GetCPPName(swigCPtr), true);
  }

  public void SetCPPName(TCollection.TCollection_HAsciiString aCPPName) {
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetCPPName(swigCPtr, Standard.Standard_Transient.getCPtr(aCPPName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetAPPName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Class_GetAPPName(swigCPtr), true);
  }

  public void SetAPPName(TCollection.TCollection_HAsciiString aAPPName) {
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetAPPName(swigCPtr, Standard.Standard_Transient.getCPtr(aAPPName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProxyFlag() {
    return OCCwrapCSharpPINVOKE.DxfSection_Class_GetProxyFlag(swigCPtr);
  }

  public void SetProxyFlag(int aProxyFlag) {
    // Flag setters pass the int as given, with no pending-exception check.
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetProxyFlag(swigCPtr, aProxyFlag);
  }

  public int GetWasAProxy() {
    return OCCwrapCSharpPINVOKE.DxfSection_Class_GetWasAProxy(swigCPtr);
  }

  public void SetWasAProxy(int aWasAProxy) {
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetWasAProxy(swigCPtr, aWasAProxy);
  }

  public int GetIsAnEntity() {
    return OCCwrapCSharpPINVOKE.DxfSection_Class_GetIsAnEntity(swigCPtr);
  }

  public void SetIsAnEntity(int aIsAnEntity) {
    OCCwrapCSharpPINVOKE.DxfSection_Class_SetIsAnEntity(swigCPtr, aIsAnEntity);
  }

  /// <summary>
  /// Static, so it needs no instance or native pointer.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Class_get_type_name();
  }

  public static DxfSection_Class DownCast(Standard.Standard_Transient T) {
    // Wraps the native cast result as an owning wrapper and throws if the cast left a native
    // exception pending.
    DxfSection_Class ret = new DxfSection_Class(OCCwrapCSharpPINVOKE.DxfSection_Class_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
