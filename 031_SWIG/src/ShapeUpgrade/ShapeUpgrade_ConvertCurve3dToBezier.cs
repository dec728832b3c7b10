/*
 * Wraps a native object that splits a three-dimensional curve. It adds three boolean modes to the
 * compute, build and split-parameter calls that the 2D variant also has. Each Set and Get pair
 * reads and writes state held by the native object, not by this wrapper. The ownership flag given
 * at construction decides whether Dispose deletes the native object.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_ConvertCurve3dToBezier : ShapeUpgrade_SplitCurve3d {
  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is false, the native object is not deleted
  /// by this wrapper's Dispose.
  /// </summary>
  internal ShapeUpgrade_ConvertCurve3dToBezier(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete so that repeated calls delete at most once. The
  /// handle is zeroed afterwards whether or not this wrapper owned it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ConvertCurve3dToBezier(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and deletes it on
  /// Dispose.
  /// </summary>
  public ShapeUpgrade_ConvertCurve3dToBezier() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertCurve3dToBezier(), true) {
  }

  public void SetLineMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetLineMode(swigCPtr, mode);
  }

  public bool GetLineMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetLineMode(swigCPtr);
  }

  public void SetCircleMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetCircleMode(swigCPtr, mode);
  }

  public bool GetCircleMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetCircleMode(swigCPtr);
  }

  public void SetConicMode(bool mode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetConicMode(swigCPtr, mode);
  }

  public bool GetConicMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetConicMode(swigCPtr);
  }

  public override void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_Compute(swigCPtr);
  }

  public override void Build(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_Build(swigCPtr, Segment);
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal SplitParams() {
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SplitParams(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_get_type_name();
  }

  public static ShapeUpgrade_ConvertCurve3dToBezier DownCast(Standard.Standard_Transient T) {
    // The wrapper is built before the pending-exception check. If the native downcast queued an
    // exception, it is thrown after construction and ret is never returned.
    ShapeUpgrade_ConvertCurve3dToBezier ret = new ShapeUpgrade_ConvertCurve3dToBezier(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
