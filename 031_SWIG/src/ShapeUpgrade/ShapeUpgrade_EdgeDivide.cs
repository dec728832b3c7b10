/*
 * Wraps a native tool that takes an edge and computes split knots for the edge's 2D and 3D curves.
 * The face set beforehand supplies the context for the edge. A caller sets the face and, if
 * wanted, custom split tools, then calls Compute with an edge. Afterwards it reads HasCurve2d,
 * HasCurve3d and the two knot sequences. The face, the tools and the results all live in the
 * native object, not in this wrapper.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_EdgeDivide : ShapeUpgrade_Tool {
  internal ShapeUpgrade_EdgeDivide(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_EdgeDivide(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_EdgeDivide() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_EdgeDivide(), true) {
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Clear(swigCPtr);
  }

  public void SetFace(TopoDS.TopoDS_Face F) {
    // Passes the face's native pointer. Any exception the native side queued during the call is
    // rethrown here.
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetFace(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so that a subclass can replace the computation. The bool comes from the native call,
  /// but a queued native exception is thrown instead of returning it.
  /// </summary>
  public virtual bool Compute(TopoDS.TopoDS_Edge E) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Compute(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasCurve2d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_HasCurve2d(swigCPtr);
  }

  public bool HasCurve3d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_HasCurve3d(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal Knots2d() {
    // Each call returns a new owning wrapper around the native sequence handle. Knots3d works the
    // same way for the 3D curve.
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Knots2d(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal Knots3d() {
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_Knots3d(swigCPtr), true);
  }

  public void SetSplitCurve2dTool(ShapeUpgrade_SplitCurve2d splitCurve2dTool) {
    // Split tools go across as their Standard_Transient native pointer, the same conversion
    // DownCast uses.
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetSplitCurve2dTool(swigCPtr, Standard.Standard_Transient.getCPtr(splitCurve2dTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSplitCurve3dTool(ShapeUpgrade_SplitCurve3d splitCurve3dTool) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_SetSplitCurve3dTool(swigCPtr, Standard.Standard_Transient.getCPtr(splitCurve3dTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ShapeUpgrade_SplitCurve2d GetSplitCurve2dTool() {
    // Returns a wrapper typed as ShapeUpgrade_SplitCurve2d with ownership set, even when the
    // native tool is of a derived kind. ShapeUpgrade_ConvertCurve2dToBezier.DownCast can be
    // applied to the result to get the derived wrapper.
    return new ShapeUpgrade_SplitCurve2d(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_GetSplitCurve2dTool(swigCPtr), true);
  }

  public virtual ShapeUpgrade_SplitCurve3d GetSplitCurve3dTool() {
    return new ShapeUpgrade_SplitCurve3d(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_GetSplitCurve3dTool(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_get_type_name();
  }

  public static ShapeUpgrade_EdgeDivide DownCast(Standard.Standard_Transient T) {
    // A native exception queued by the downcast is rethrown after the wrapper is built.
    ShapeUpgrade_EdgeDivide ret = new ShapeUpgrade_EdgeDivide(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_EdgeDivide_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
