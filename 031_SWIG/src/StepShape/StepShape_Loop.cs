/*
 * Wraps a native loop entity that has no data accessors of its own: it can be created, disposed,
 * have its type name read, and be cast to from a Standard_Transient.
 */
namespace StepShape {
public class StepShape_Loop : StepShape_TopologicalRepresentationItem {
  internal StepShape_Loop(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Loop(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_Loop() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Loop(), true) {
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so the result is typed as StepShape_Loop. A pending native exception
  /// is thrown before the result is returned.
  /// </summary>
  public static new StepShape_Loop DownCast(Standard.Standard_Transient T) {
    StepShape_Loop ret = new StepShape_Loop(SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
