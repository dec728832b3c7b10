/*
 * Wraps a native solid that combines a faceted brep with a brep with voids, built on the
 * manifold-solid-brep wrapper it derives from. Each method passes this wrapper's handle to a
 * matching entry point in SWIG.OCCwrapCSharpPINVOKE. Methods that pass object handles then rethrow
 * any native exception the glue layer left pending. The object is filled by one of the two Init
 * overloads or by the setters. It is read back through getters that build new owning wrappers.
 */
namespace StepShape {
public class StepShape_FacetedBrepAndBrepWithVoids : StepShape_ManifoldSolidBrep {
  internal StepShape_FacetedBrepAndBrepWithVoids(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Runs under a lock on the wrapper and deletes the native object only when this wrapper owns it.
  /// The ownership flag is cleared before the delete, so base.Dispose, which runs last on the same
  /// object, sees it as no longer owned. Zeroing the handle makes a repeated Dispose skip the
  /// delete branch.
  /// </summary>
  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_FacetedBrepAndBrepWithVoids(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object and passes ownership true, so this wrapper's Dispose deletes it.
  /// </summary>
  public StepShape_FacetedBrepAndBrepWithVoids() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrepAndBrepWithVoids(), true) {
  }

  /// <summary>
  /// Fills name and outer shell together with the two component entities in one native call. The
  /// pending-exception check turns a native failure into a managed exception before the caller
  /// continues.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_FacetedBrep aFacetedBrep, StepShape_BrepWithVoids aBrepWithVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), Standard.Standard_Transient.getCPtr(aFacetedBrep), Standard.Standard_Transient.getCPtr(aBrepWithVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Alternative fill that takes the voids as a native array handle instead of the two component
  /// entities, and goes to a separate native overload.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell aVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell.getCPtr(aVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFacetedBrep(StepShape_FacetedBrep aFacetedBrep) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep(swigCPtr, Standard.Standard_Transient.getCPtr(aFacetedBrep));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with cMemoryOwn true, so disposing the result calls the native
  /// delete. Unlike the setters, it does not check for a pending native exception.
  /// </summary>
  public StepShape_FacetedBrep FacetedBrep() {
    return new StepShape_FacetedBrep(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep(swigCPtr), true);
  }

  public void SetBrepWithVoids(StepShape_BrepWithVoids aBrepWithVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids(swigCPtr, Standard.Standard_Transient.getCPtr(aBrepWithVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_BrepWithVoids BrepWithVoids() {
    return new StepShape_BrepWithVoids(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids(swigCPtr), true);
  }

  public void SetVoids(SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell aVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetVoids(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell.getCPtr(aVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an opaque SWIG pointer-handle wrapper for the whole array. VoidsValue and NbVoids read
  /// the entries through this object instead.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell Voids() {
    return new SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Voids(swigCPtr), true);
  }

  /// <summary>
  /// Passes num unchanged to the native side and wraps the result as a new owning wrapper. NbVoids
  /// gives the entry count.
  /// </summary>
  public StepShape_OrientedClosedShell VoidsValue(int num) {
    return new StepShape_OrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_VoidsValue(swigCPtr, num), true);
  }

  public int NbVoids() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_NbVoids(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_get_type_name();
  }

  /// <summary>
  /// The new modifier hides the base DownCast, so the result is typed as this class. The native
  /// cast result is wrapped with ownership, and any pending native exception is thrown before the
  /// wrapper is returned.
  /// </summary>
  public static new StepShape_FacetedBrepAndBrepWithVoids DownCast(Standard.Standard_Transient T) {
    StepShape_FacetedBrepAndBrepWithVoids ret = new StepShape_FacetedBrepAndBrepWithVoids(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
