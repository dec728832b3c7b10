/*
 * Wraps the native ConvertToBSpline modification object for C#, exposing four mode switches and
 * six modification overrides. Each call passes this instance's native pointer and its arguments'
 * native pointers to an OCCwrapCSharpPINVOKE entry. The overrides and DownCast then rethrow any
 * pending native exception, while the mode setters do not check. Dispose deletes the native object
 * at most once, and only when this wrapper owns it.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_ConvertToBSpline : ShapeCustom_Modification {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the pointer, and the base class stores both values.
  /// </summary>
  internal ShapeCustom_ConvertToBSpline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Inside a lock, the owner flag is cleared before deletion and the handle is zeroed afterwards,
  /// so repeated or concurrent calls delete only once before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_ConvertToBSpline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public ShapeCustom_ConvertToBSpline() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_ConvertToBSpline(), true) {
  }

  /// <summary>
  /// Each of the four mode setters passes its bool straight through, with no pending-exception
  /// check.
  /// </summary>
  public void SetExtrusionMode(bool extrMode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetExtrusionMode(swigCPtr, extrMode);
  }

  public void SetRevolutionMode(bool revolMode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetRevolutionMode(swigCPtr, revolMode);
  }

  public void SetOffsetMode(bool offsetMode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetOffsetMode(swigCPtr, offsetMode);
  }

  public void SetPlaneMode(bool planeMode) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_SetPlaneMode(swigCPtr, planeMode);
  }

  /// <summary>
  /// Tol, RevWires and RevFace come back through ref. L only lends its native pointer, so the C#
  /// variable is never reassigned here.
  /// </summary>
  public override bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only Tol can be written back; the edge, curve and location cross as native pointers.
  /// </summary>
  public override bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is handled like L above: its pointer is passed and the wrapper never reassigns it.
  /// </summary>
  public override bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both edges, both faces and the 2D curve cross as pointers, and Tol is returned through ref.
  /// </summary>
  public override bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P and Tol are plain doubles passed by ref, so the native call can update both.
  /// </summary>
  public override bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int result is cast to GeomAbs_Shape with no check that it names a defined member.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static member of the same name.
  /// </summary>
  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native DownCast pointer with ownership set, then rethrows any pending native error.
  /// </summary>
  public new static ShapeCustom_ConvertToBSpline DownCast(Standard.Standard_Transient T) {
    ShapeCustom_ConvertToBSpline ret = new ShapeCustom_ConvertToBSpline(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ConvertToBSpline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
