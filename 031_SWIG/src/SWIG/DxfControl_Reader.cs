/*
 * Wraps the native DXF reader base, which the document reader extends. It manages one native
 * pointer with the same ownership and disposal rules as its subclasses. It adds root counting on
 * top of the inherited reader. Construction either starts a fresh native reader or binds one to an
 * existing work session. Disposal deletes the native object only when this wrapper owns it and
 * then hands off to the inherited reader's cleanup.
 */
namespace SWIG {
 
public class DxfControl_Reader : XSControl.XSControl_Reader {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal DxfControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal DxfControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DxfControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Zero handle for null, the same convention every wrapper here uses.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DxfControl_Reader obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfControl_Reader() {
    Dispose();
  }

  /// <summary>
  /// Runs after any subclass has cleared its own handle. The ownership flag guards the delete, so
  /// an object a subclass already freed is not freed again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfControl_Reader(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfControl_Reader() : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_0(), true) {
  }

  public DxfControl_Reader(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfControl_Reader(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base count so that calls through the base type reach the DXF-specific native
  /// implementation.
  /// </summary>
  public override int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_NbRootsForTransfer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Asks the native reader to determine the transferable roots and returns its integer result.
  /// force is passed through unchanged.
  /// </summary>
  public int ComputeRoots(bool force) {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_ComputeRoots__SWIG_0(swigCPtr, force);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no flag, leaving the choice to the native side.
  /// </summary>
  public int ComputeRoots() {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_ComputeRoots__SWIG_1(swigCPtr);
    return ret;
  }

}

}
