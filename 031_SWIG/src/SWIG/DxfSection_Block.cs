/*
 * Lets managed code read and change a native block object: each member calls a static entry point
 * on OCCwrapCSharpPINVOKE with the native pointer held in swigCPtr. Getters wrap the pointer they
 * get back in a new managed object marked as its owner. Setters pass in the pointer taken from the
 * argument and then rethrow any exception the native side left pending. Dispose frees the native
 * object at most once and zeroes the handle.
 */
namespace SWIG {

public class DxfSection_Block : DxfSection_Entity {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and both
  /// values are also passed up to DxfSection_Entity.
  /// </summary>
  internal DxfSection_Block(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on this instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Only an owning wrapper deletes, and its flag is cleared first so a second Dispose finds
        // nothing to free; a non-owning wrapper just has its handle zeroed below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Block(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed once this level is handled, then the base Dispose runs for the
      // inherited part.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native block and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public DxfSection_Block() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Block(), true) {
  }

  /// <summary>
  /// Like every getter here, each call builds a new owning wrapper, so two calls give two distinct
  /// managed objects for the same native data.
  /// </summary>
  public override DxfSection_HSequenceOfObject GetSubObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Block_GetSubObjects(swigCPtr), true);
  }

  public TCollection.TCollection_HAsciiString GetBlockName1() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Block_GetBlockName1(swigCPtr), true);
  }

  public void SetBlockName1(TCollection.TCollection_HAsciiString aBlockName1) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetBlockName1(swigCPtr, Standard.Standard_Transient.getCPtr(aBlockName1));
    // The native setter reports failure through a pending-exception slot rather than unwinding, so
    // checking it right after the call turns that failure into a managed exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetBlockTypeFlag() {
    return OCCwrapCSharpPINVOKE.DxfSection_Block_GetBlockTypeFlag(swigCPtr);
  }

  public void SetBlockTypeFlag(int aBlockTypeFlag) {
    // Integer setters make no pending-exception check, unlike the object setters.
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetBlockTypeFlag(swigCPtr, aBlockTypeFlag);
  }

  public gp.gp_XYZ GetBasePoint() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_Block_GetBasePoint(swigCPtr), true);
  }

  public void SetBasePoint(gp.gp_XYZ aBasePoint) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetBasePoint(swigCPtr, gp.gp_XYZ.getCPtr(aBasePoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetBlockName2() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Block_GetBlockName2(swigCPtr), true);
  }

  public void SetBlockName2(TCollection.TCollection_HAsciiString aBlockName2) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetBlockName2(swigCPtr, Standard.Standard_Transient.getCPtr(aBlockName2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetXRefPathName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Block_GetXRefPathName(swigCPtr), true);
  }

  public void SetXRefPathName(TCollection.TCollection_HAsciiString aXRefPathName) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetXRefPathName(swigCPtr, Standard.Standard_Transient.getCPtr(aXRefPathName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetDescription() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Block_GetDescription(swigCPtr), true);
  }

  public void SetDescription(TCollection.TCollection_HAsciiString aDescription) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(aDescription));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfObject GetObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Block_GetObjects(swigCPtr), true);
  }

  public void SetObjects(DxfSection_HSequenceOfObject aObjects) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetObjects(swigCPtr, DxfSection_HSequenceOfObject.getCPtr(aObjects));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_EndBlk GetEndMarker() {
    return new DxfSection_EndBlk(OCCwrapCSharpPINVOKE.DxfSection_Block_GetEndMarker(swigCPtr), true);
  }

  public void SetEndMarker(DxfSection_EndBlk aEndMarker) {
    OCCwrapCSharpPINVOKE.DxfSection_Block_SetEndMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aEndMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Block_get_type_name();
  }

  public static DxfSection_Block DownCast(Standard.Standard_Transient T) {
    // Asks the native side to cast T to a block and wraps the result as an owning wrapper; a
    // pending native exception is thrown instead of returning it.
    DxfSection_Block ret = new DxfSection_Block(OCCwrapCSharpPINVOKE.DxfSection_Block_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
