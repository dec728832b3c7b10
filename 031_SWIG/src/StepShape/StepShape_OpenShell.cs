/*
 * Wraps a native open shell, a kind of connected face set that declares nothing beyond creation,
 * teardown, its type name and a cast from Standard_Transient.
 */
namespace StepShape {
public class StepShape_OpenShell : StepShape_ConnectedFaceSet {
  internal StepShape_OpenShell(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_OpenShell(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_OpenShell() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OpenShell(), true) {
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so callers get a StepShape_OpenShell-typed wrapper. Any pending native
  /// exception is thrown before the result is returned.
  /// </summary>
  public static new StepShape_OpenShell DownCast(Standard.Standard_Transient T) {
    StepShape_OpenShell ret = new StepShape_OpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
