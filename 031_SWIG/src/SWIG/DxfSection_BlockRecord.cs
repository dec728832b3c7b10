/*
 * Lets managed code read and change a native block-record table entry by forwarding each call,
 * with the pointer in swigCPtr, to OCCwrapCSharpPINVOKE. Getters hand back new owning wrappers.
 * Object setters rethrow any pending native exception after the call, and Dispose frees the native
 * object at most once.
 */
namespace SWIG {

public class DxfSection_BlockRecord : DxfSection_TabEntry {
  internal DxfSection_BlockRecord(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock, the cleared ownership flag and the zeroed handle together keep the native delete
    // from running twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_BlockRecord(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public DxfSection_BlockRecord() : this(OCCwrapCSharpPINVOKE.new_DxfSection_BlockRecord(), true) {
  }

  public TCollection.TCollection_HAsciiString GetName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_GetName(swigCPtr), true);
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetLayout() {
    return OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_GetLayout(swigCPtr);
  }

  public void SetLayout(int aLayout) {
    // The layout value goes straight to native code with no range or exception check on this side.
    OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_SetLayout(swigCPtr, aLayout);
  }

  public DxfSection_BinData GetBitmap() {
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_GetBitmap(swigCPtr), true);
  }

  public void SetBitmap(DxfSection_BinData aBitmap) {
    OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_SetBitmap(swigCPtr, Standard.Standard_Transient.getCPtr(aBitmap));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance or native pointer.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_get_type_name();
  }

  public static DxfSection_BlockRecord DownCast(Standard.Standard_Transient T) {
    // Wraps the native cast result as an owning wrapper and throws if the cast left a native
    // exception pending.
    DxfSection_BlockRecord ret = new DxfSection_BlockRecord(OCCwrapCSharpPINVOKE.DxfSection_BlockRecord_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
