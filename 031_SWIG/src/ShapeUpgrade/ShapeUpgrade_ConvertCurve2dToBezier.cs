/*
 * Wraps a native object that splits a two-dimensional curve, and exposes its compute and build
 * steps and the resulting split parameters to managed code. Each method forwards the stored native
 * pointer to a matching entry point. Dispose deletes the native object only when this wrapper owns
 * it.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_ConvertCurve2dToBezier : ShapeUpgrade_SplitCurve2d {
  internal ShapeUpgrade_ConvertCurve2dToBezier(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated call cannot delete
  /// twice. The handle is then zeroed whether or not this wrapper owned it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ConvertCurve2dToBezier(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_ConvertCurve2dToBezier() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertCurve2dToBezier(), true) {
  }

  public override void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_Compute(swigCPtr);
  }

  public override void Build(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_Build(swigCPtr, Segment);
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal SplitParams() {
    // Each call builds a new wrapper that is created with ownership set to true.
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_SplitParams(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_get_type_name();
  }

  public static ShapeUpgrade_ConvertCurve2dToBezier DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_ConvertCurve2dToBezier ret = new ShapeUpgrade_ConvertCurve2dToBezier(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
