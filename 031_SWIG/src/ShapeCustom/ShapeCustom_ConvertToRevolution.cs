/*
 * Wraps the native ConvertToRevolution modification object for C#, exposing only a constructor,
 * the six modification overrides and the type helpers. Every call hands this instance's native
 * pointer and its arguments' native pointers to an OCCwrapCSharpPINVOKE entry. Calls that can fail
 * natively rethrow a pending exception afterwards. Dispose deletes the native object at most once,
 * and only if this wrapper owns it.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_ConvertToRevolution : ShapeCustom_Modification {
  /// <summary>
  /// Stores the pointer and ownership flag in the base class, where Dispose reads them.
  /// </summary>
  internal ShapeCustom_ConvertToRevolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before the delete call and zeroes the handle after it, all under a lock, so a
  /// second call only reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_ConvertToRevolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, which has no settings to configure from C#.
  /// </summary>
  public ShapeCustom_ConvertToRevolution() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_ConvertToRevolution(), true) {
  }

  /// <summary>
  /// Tol, RevWires and RevFace are written back through ref. L passes only its native pointer and
  /// is never reassigned here.
  /// </summary>
  public override bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tol is the only value the caller sees change directly.
  /// </summary>
  public override bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P lends its native pointer; the caller's reference stays the same object.
  /// </summary>
  public override bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only Tol comes back; the other five arguments cross as native pointers.
  /// </summary>
  public override bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both doubles are passed by ref and may be updated by the native call.
  /// </summary>
  public override bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int to GeomAbs_Shape without checking that it is a defined value.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static member of the same name.
  /// </summary>
  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_get_type_name();
    return ret;
  }

  /// <summary>
  /// The wrapper takes ownership of the pointer returned by DownCast before any pending error is
  /// rethrown.
  /// </summary>
  public new static ShapeCustom_ConvertToRevolution DownCast(Standard.Standard_Transient T) {
    ShapeCustom_ConvertToRevolution ret = new ShapeCustom_ConvertToRevolution(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToRevolution_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
