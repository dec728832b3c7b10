/*
 * Wraps the native DXF writer base, which the document writer extends. It holds its own pointer to
 * the native object. The pointer is released on Dispose or finalization only when this wrapper
 * owns it, and the inherited writer's cleanup runs afterwards. Beyond the inherited writer, it
 * adds construction alone.
 */
namespace SWIG {
 
public class DxfControl_Writer : XSControl.XSControl_Writer {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal DxfControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfControl_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal DxfControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DxfControl_Writer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, giving native code a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DxfControl_Writer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfControl_Writer() {
    Dispose();
  }

  /// <summary>
  /// The lock plus clearing ownership before the delete ensure the native writer is freed at most
  /// once, whichever of finalizer or caller arrives first.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfControl_Writer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfControl_Writer() : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the pointer is wrapped, so a failed native constructor
  /// surfaces here as a managed exception.
  /// </summary>
  public DxfControl_Writer(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfControl_Writer(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
