/*
 * Wraps a native IGES controller so C# code can create one, make new models, customise a work
 * session and cast general transient handles to this type. Each public constructor asks the native
 * side for a new object and takes ownership of it. Dispose releases that object and then hands off
 * to the XSControl_Controller base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESControl {

public class IGESControl_Controller : XSControl.XSControl_Controller {
  internal IGESControl_Controller(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock so two callers cannot free the native object twice. Ownership is cleared
  /// before the delete call, and the handle is then reset to zero so a repeat call skips the
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESControl_Controller(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Chains to the base class so its own state is released too, after this level has cleared
      // its handle.
      base.Dispose();
    }
  }

  public IGESControl_Controller(bool modefnes) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Controller__SWIG_0(modefnes), true) {
  }

  public IGESControl_Controller() : this(OCCwrapCSharpPINVOKE.new_IGESControl_Controller__SWIG_1(), true) {
  }

  public override Interface.Interface_InterfaceModel NewModel() {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.IGESControl_Controller_NewModel(swigCPtr), true);
    return ret;
  }

  public static bool Init() {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Controller_Init();
    return ret;
  }

  public override void Customise(XSControl.XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.IGESControl_Controller_Customise(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
    // A native error raised during the call is held as pending and rethrown here, so it reaches
    // the caller as a managed exception rather than being lost.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESControl_Controller_get_type_name();
    return ret;
  }

  public static IGESControl_Controller DownCast(Standard.Standard_Transient T) {
    // The wrapper is built as owner of whatever pointer the native cast returns, so disposing it
    // releases that reference.
    IGESControl_Controller ret = new IGESControl_Controller(OCCwrapCSharpPINVOKE.IGESControl_Controller_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
