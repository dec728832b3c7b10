/*
 * Wraps a native tool that divides a face. Init, or the constructor that takes a face, supplies
 * the face. Perform runs the division, Result returns the resulting shape, and Status queries
 * outcome flags. SplitSurface and SplitCurves are separate virtual steps. The surface-splitting
 * and wire-dividing tools can be replaced or read back through the Set and Get tool methods, and
 * all this state lives in the native object.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_FaceDivide : ShapeUpgrade_Tool {
  internal ShapeUpgrade_FaceDivide(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete, then the handle is zeroed, and only after that
  /// does the base Dispose run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_FaceDivide(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_FaceDivide() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivide__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor receives the face's pointer. The pending-exception check runs after the
  /// this(...) chain, so if it throws, the wrapper already holds and owns the new native pointer.
  /// </summary>
  public ShapeUpgrade_FaceDivide(TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivide__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Init(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurfaceSegmentMode(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetSurfaceSegmentMode(swigCPtr, Segment);
  }

  /// <summary>
  /// Virtual, and overridden by ShapeUpgrade_FaceDivideArea. A call through a
  /// ShapeUpgrade_FaceDivide reference to such an object reaches the derived native entry point.
  /// </summary>
  public virtual bool Perform() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Perform(swigCPtr);
  }

  public virtual bool SplitSurface() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SplitSurface(swigCPtr);
  }

  public virtual bool SplitCurves() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SplitCurves(swigCPtr);
  }

  public TopoDS.TopoDS_Shape Result() {
    // Each call wraps the native result shape in a new TopoDS_Shape created with ownership set.
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Result(swigCPtr), true);
  }

  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    // The enum is passed as its integer value, so both sides must use the same numbering.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_Status(swigCPtr, (int)status);
  }

  public void SetSplitSurfaceTool(ShapeUpgrade_SplitSurface splitSurfaceTool) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetSplitSurfaceTool(swigCPtr, Standard.Standard_Transient.getCPtr(splitSurfaceTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWireDivideTool(ShapeUpgrade_WireDivide wireDivideTool) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_SetWireDivideTool(swigCPtr, Standard.Standard_Transient.getCPtr(wireDivideTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ShapeUpgrade_SplitSurface GetSplitSurfaceTool() {
    // The wrapper is typed as the base tool whatever the native tool's kind, and is created with
    // ownership set.
    return new ShapeUpgrade_SplitSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_GetSplitSurfaceTool(swigCPtr), true);
  }

  public virtual ShapeUpgrade_WireDivide GetWireDivideTool() {
    return new ShapeUpgrade_WireDivide(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_GetWireDivideTool(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_get_type_name();
  }

  public static ShapeUpgrade_FaceDivide DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_FaceDivide ret = new ShapeUpgrade_FaceDivide(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivide_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
