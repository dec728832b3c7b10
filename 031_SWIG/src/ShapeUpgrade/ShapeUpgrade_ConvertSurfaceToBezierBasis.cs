/*
 * Wraps a native object that splits a surface. It has four boolean modes named after surface
 * kinds, and Segments returns the result as a composite surface. Build and Compute both take the
 * Segment flag and go straight to this class's native entry points. The mode setters and getters
 * read and write state kept on the native side, not in this wrapper.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_ConvertSurfaceToBezierBasis : ShapeUpgrade_SplitSurface {
  internal ShapeUpgrade_ConvertSurfaceToBezierBasis(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a second call does not delete again. The
  /// handle is zeroed even when this wrapper never owned it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ConvertSurfaceToBezierBasis(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_ConvertSurfaceToBezierBasis() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertSurfaceToBezierBasis(), true) {
  }

  public override void Build(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_Build(swigCPtr, Segment);
  }

  /// <summary>
  /// Overrides the base signature that takes a Segment flag. Calls made through a
  /// ShapeUpgrade_SplitSurface reference therefore also reach this class's native Compute.
  /// </summary>
  public override void Compute(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_Compute(swigCPtr, Segment);
  }

  public ShapeExtend.ShapeExtend_CompositeSurface Segments() {
    // Each call yields a separate composite-surface wrapper, created with ownership set to true.
    return new ShapeExtend.ShapeExtend_CompositeSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_Segments(swigCPtr), true);
  }

  /// <summary>
  /// Each mode setter has a matching getter that reads the same flag back from the native object.
  /// </summary>
  public void SetPlaneMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetPlaneMode(swigCPtr, mode);
  }

  public bool GetPlaneMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetPlaneMode(swigCPtr);
  }

  public void SetRevolutionMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetRevolutionMode(swigCPtr, mode);
  }

  public bool GetRevolutionMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetRevolutionMode(swigCPtr);
  }

  public void SetExtrusionMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetExtrusionMode(swigCPtr, mode);
  }

  public bool GetExtrusionMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetExtrusionMode(swigCPtr);
  }

  public void SetBSplineMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetBSplineMode(swigCPtr, mode);
  }

  public bool GetBSplineMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetBSplineMode(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_get_type_name();
  }

  public static ShapeUpgrade_ConvertSurfaceToBezierBasis DownCast(Standard.Standard_Transient T) {
    // Passes T's native pointer, obtained through Standard_Transient.getCPtr, and wraps whatever
    // the native downcast returns with ownership set. A queued native exception is rethrown before
    // ret is returned.
    ShapeUpgrade_ConvertSurfaceToBezierBasis ret = new ShapeUpgrade_ConvertSurfaceToBezierBasis(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
