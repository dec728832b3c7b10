/*
 * Wraps a native tool that works on one edge in the context of a face. Init supplies both. Approx
 * takes a 3D curve, two 2D curves and a parameter range, and Status reports outcome flags. Split
 * tools for 3D and 2D curves can be set on the native object. ShapeUpgrade_FixSmallBezierCurves
 * replaces Approx with its own native implementation.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_FixSmallCurves : ShapeUpgrade_Tool {
  internal ShapeUpgrade_FixSmallCurves(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so later
  /// calls skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_FixSmallCurves(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_FixSmallCurves() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FixSmallCurves(), true) {
  }

  /// <summary>
  /// The edge and the face go across as native pointers. A native exception queued during Init is
  /// rethrown before returning.
  /// </summary>
  public void Init(TopoDS.TopoDS_Edge theEdge, TopoDS.TopoDS_Face theFace) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Init(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(theEdge), TopoDS.TopoDS_Face.getCPtr(theFace));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so through a base reference the ShapeUpgrade_FixSmallBezierCurves override runs
  /// instead. First and Last are ref parameters that the native call can update. The bool is
  /// returned only if no native exception is pending.
  /// </summary>
  public virtual bool Approx(Geom.Geom_Curve Curve3d, Geom2d.Geom2d_Curve Curve2d, Geom2d.Geom2d_Curve Curve2dR, ref double First, ref double Last) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Approx(swigCPtr, Standard.Standard_Transient.getCPtr(Curve3d), Standard.Standard_Transient.getCPtr(Curve2d), Standard.Standard_Transient.getCPtr(Curve2dR), ref First, ref Last);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Split tools are passed as Standard_Transient native pointers, and any exception queued while
  /// setting them is rethrown.
  /// </summary>
  public void SetSplitCurve3dTool(ShapeUpgrade_SplitCurve3d splitCurve3dTool) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_SetSplitCurve3dTool(swigCPtr, Standard.Standard_Transient.getCPtr(splitCurve3dTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSplitCurve2dTool(ShapeUpgrade_SplitCurve2d splitCurve2dTool) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_SetSplitCurve2dTool(swigCPtr, Standard.Standard_Transient.getCPtr(splitCurve2dTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    // The enum is passed as its integer value, so both sides must use the same numbering.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Status(swigCPtr, (int)status);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_get_type_name();
  }

  public static ShapeUpgrade_FixSmallCurves DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_FixSmallCurves ret = new ShapeUpgrade_FixSmallCurves(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
