/*
 * Wraps a native ClosedShell and adds only construction, downcasting and the type name, so its
 * faces are set and read through the inherited ConnectedFaceSet methods.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepShape_ClosedShell : StepShape_ConnectedFaceSet {
  internal StepShape_ClosedShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so a repeated Dispose, including one
          // from a finalizer, skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_ClosedShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_ClosedShell() : this(OCCwrapCSharpPINVOKE.new_StepShape_ClosedShell(), true) {
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepShape_ClosedShell_get_type_name();
  }

  public static StepShape_ClosedShell DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as owning before any queued native exception is rethrown.
    StepShape_ClosedShell ret = new StepShape_ClosedShell(OCCwrapCSharpPINVOKE.StepShape_ClosedShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
