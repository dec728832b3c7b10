/*
 * Wraps a native DxfControl_Controller derived from XSControl_Controller and forwards each call
 * through OCCwrapCSharpPINVOKE with swigCPtr as the native pointer.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfControl_Controller : XSControl.XSControl_Controller {
  internal DxfControl_Controller(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native controller only if owned, zeroes swigCPtr, then chains to
  /// XSControl_Controller's Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfControl_Controller(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfControl_Controller() : this(OCCwrapCSharpPINVOKE.new_DxfControl_Controller(), true) {
  }

  /// <summary>
  /// Overrides the base NewModel, and the returned model wrapper is created with ownership true.
  /// </summary>
  public override Interface.Interface_InterfaceModel NewModel() {
    return new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.DxfControl_Controller_NewModel(swigCPtr), true);
  }

  /// <summary>
  /// Static native call that takes no object pointer and has no pending-exception check.
  /// </summary>
  public static void Init() {
    OCCwrapCSharpPINVOKE.DxfControl_Controller_Init();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfControl_Controller_get_type_name();
  }

  public static DxfControl_Controller DownCast(Standard.Standard_Transient T) {
    DxfControl_Controller ret = new DxfControl_Controller(OCCwrapCSharpPINVOKE.DxfControl_Controller_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
