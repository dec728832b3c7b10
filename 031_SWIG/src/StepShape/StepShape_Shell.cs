/*
 * Wraps a native select value that may hold an open or a closed shell. Unlike the other wrappers,
 * it keeps its own handle next to the base's. The base is built from the upcast pointer, and this
 * class keeps the original pointer, which its own native calls and Dispose use.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_Shell : StepData.StepData_SelectType {
  /// <summary>
  /// This is the handle to the object as this class's type; the base receives the upcast pointer,
  /// which may differ from it.
  /// </summary>
  private HandleRef swigCPtr;

  internal StepShape_Shell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_Shell(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent ) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepShape_Shell obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Shell() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Shell(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_Shell() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Shell(), true) {
  }

  public override int CaseNum(Standard.Standard_Transient ent) {
    // Asks the native side which case the given entity falls into, and rethrows any error the
    // native call recorded.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_OpenShell OpenShell() {
    StepShape_OpenShell ret = new StepShape_OpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_OpenShell(swigCPtr), true);
    return ret;
  }

  public StepShape_ClosedShell ClosedShell() {
    StepShape_ClosedShell ret = new StepShape_ClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_ClosedShell(swigCPtr), true);
    return ret;
  }

}

}
