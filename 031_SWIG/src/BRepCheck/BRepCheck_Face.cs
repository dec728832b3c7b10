/*
 * Wraps a native face check result: it runs per-face wire checks, sets and reads orientation state
 * and status, and switches geometric controls. Only the constructor, InContext and DownCast check
 * for a pending native exception afterwards. Each wire check returns a native status code cast to
 * BRepCheck_Status. Each check also comes in two overloads that call separate native entry points,
 * one of them taking Update.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepCheck_Face : BRepCheck_Result {
  internal BRepCheck_Face(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Follows the same release order as the other check classes. The ownership flag is cleared
  /// before the native delete, and the handle is zeroed so a repeated call or the base Dispose
  /// deletes nothing more.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Face(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepCheck_Face(TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Face(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_Minimum(swigCPtr);
  }

  public override void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_Blind(swigCPtr);
  }

  /// <summary>
  /// The native integer result is cast straight to BRepCheck_Status, and a C# enum cast does not
  /// check that the value is a declared member.
  /// </summary>
  public BRepCheck_Status IntersectWires(bool Update) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_0(swigCPtr, Update);
  }

  public BRepCheck_Status IntersectWires() {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_1(swigCPtr);
  }

  public BRepCheck_Status ClassifyWires(bool Update) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_0(swigCPtr, Update);
  }

  public BRepCheck_Status ClassifyWires() {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_1(swigCPtr);
  }

  public BRepCheck_Status OrientationOfWires(bool Update) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_0(swigCPtr, Update);
  }

  public BRepCheck_Status OrientationOfWires() {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_1(swigCPtr);
  }

  public void SetUnorientable() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_SetUnorientable(swigCPtr);
  }

  /// <summary>
  /// Passes the enum as its underlying int, so the native side receives the numeric value of
  /// theStatus.
  /// </summary>
  public void SetStatus(BRepCheck_Status theStatus) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_SetStatus(swigCPtr, (int)theStatus);
  }

  public bool IsUnorientable() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_IsUnorientable(swigCPtr);
  }

  public bool GeometricControls() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_0(swigCPtr);
  }

  public void GeometricControls(bool B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_1(swigCPtr, B);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns and marks the new wrapper as its owner,
  /// then rethrows any pending exception.
  /// </summary>
  public static new BRepCheck_Face DownCast(Standard.Standard_Transient T) {
    BRepCheck_Face ret = new BRepCheck_Face(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Face_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
