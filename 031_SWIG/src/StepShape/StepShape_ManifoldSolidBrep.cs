/*
 * Wraps a native manifold solid brep whose data, besides its name, is an outer shell. It can be
 * filled by either Init overload or by SetOuter, and read back through Outer. It is the base of
 * StepShape_FacetedBrepAndBrepWithVoids, whose Dispose uses the same inherited handle and
 * ownership flag as this one.
 */
namespace StepShape {
public class StepShape_ManifoldSolidBrep : StepShape_SolidModel {
  internal StepShape_ManifoldSolidBrep(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_ManifoldSolidBrep(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_ManifoldSolidBrep() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ManifoldSolidBrep(), true) {
  }

  /// <summary>
  /// Takes the outer shell as a StepShape_ClosedShell and calls a separate native overload from the
  /// one that takes a StepShape_ConnectedFaceSet.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ConnectedFaceSet aOuter) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the outer shell after construction. Pending native exceptions are rethrown.
  /// </summary>
  public void SetOuter(StepShape_ConnectedFaceSet aOuter) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_SetOuter(swigCPtr, Standard.Standard_Transient.getCPtr(aOuter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as StepShape_ConnectedFaceSet whichever Init overload was used. Pass it to
  /// a more specific class's DownCast to work with it as that type.
  /// </summary>
  public StepShape_ConnectedFaceSet Outer() {
    return new StepShape_ConnectedFaceSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Outer(swigCPtr), true);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast. The cast result is wrapped with ownership, and a pending native
  /// exception is thrown before it is returned.
  /// </summary>
  public static new StepShape_ManifoldSolidBrep DownCast(Standard.Standard_Transient T) {
    StepShape_ManifoldSolidBrep ret = new StepShape_ManifoldSolidBrep(SWIG.OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
