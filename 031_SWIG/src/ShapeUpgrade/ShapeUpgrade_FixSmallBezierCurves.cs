/*
 * Specializes the small-curve tool with its own native Approx. Init, the tool setters and Status
 * are inherited from ShapeUpgrade_FixSmallCurves.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_FixSmallBezierCurves : ShapeUpgrade_FixSmallCurves {
  internal ShapeUpgrade_FixSmallBezierCurves(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete, and the handle is zeroed afterwards, so a
  /// repeated call skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_FixSmallBezierCurves(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_FixSmallBezierCurves() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FixSmallBezierCurves(), true) {
  }

  /// <summary>
  /// Curves go across as Standard_Transient native pointers. First and Last are passed by
  /// reference, so the native call can replace the caller's parameter range. A queued native
  /// exception is thrown only after that call has returned.
  /// </summary>
  public override bool Approx(Geom.Geom_Curve Curve3d, Geom2d.Geom2d_Curve Curve2d, Geom2d.Geom2d_Curve Curve2dR, ref double First, ref double Last) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_Approx(swigCPtr, Standard.Standard_Transient.getCPtr(Curve3d), Standard.Standard_Transient.getCPtr(Curve2d), Standard.Standard_Transient.getCPtr(Curve2dR), ref First, ref Last);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_get_type_name();
  }

  public static ShapeUpgrade_FixSmallBezierCurves DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result with ownership set, then rethrows any queued native
    // exception.
    ShapeUpgrade_FixSmallBezierCurves ret = new ShapeUpgrade_FixSmallBezierCurves(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallBezierCurves_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
