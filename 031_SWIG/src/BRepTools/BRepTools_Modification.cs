/*
 * Wraps a native object whose virtual query methods each take a source vertex, edge or face. They
 * return a bool or an enum, and some also return values through ref doubles and flags. Every query
 * passes this object's handle and the arguments' handles to one native function, rethrows any
 * pending native exception, and then returns the native result. Instances come from the internal
 * constructor or from DownCast, and Dispose deletes the native object only when this wrapper owns
 * it.
 */
namespace BRepTools {

using System;
using System.Runtime.InteropServices;

public class BRepTools_Modification : MMgt.MMgt_TShared {
  internal BRepTools_Modification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this type's own native delete function when it owns the object, then clears
  /// the handle even for borrowed pointers. It calls base.Dispose only after that, so the ownership
  /// flag and handle are already cleared when the base runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
		    swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_BRepTools_Modification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Tol, RevWires and RevFace are passed by reference so the native call can set them. S and L go
  /// only as handles, and L is never reassigned here despite being ref.
  /// </summary>
  public virtual bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewTriangulation(TopoDS.TopoDS_Face F, Poly.Poly_Triangulation T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewTriangulation(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in NewSurface, L is ref but only its handle is passed, and Tol is the only value returned
  /// by reference.
  /// </summary>
  public virtual bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewPolygon(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon3D P) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPolygon(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewPolygonOnTriangulation(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, Poly.Poly_PolygonOnTriangulation P) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPolygonOnTriangulation(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is ref, but only its handle is passed, so the caller's gp_Pnt reference is never replaced.
  /// Tol is the only value returned by reference.
  /// </summary>
  public virtual bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both P and Tol are passed by reference, so after a call the caller's variables hold whatever
  /// the native call left in them.
  /// </summary>
  public virtual bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to GeomAbs_Shape without a range check, so a value with no named
  /// member still becomes an enum value instead of an error.
  /// </summary>
  public virtual GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string produced by the native call.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_get_type_name();
  }

  /// <summary>
  /// The result is a new wrapper that owns the pointer returned for T. It is disposed separately
  /// from T, and its Dispose deletes that native object through delete_BRepTools_Modification.
  /// </summary>
  public static BRepTools_Modification DownCast(Standard.Standard_Transient T) {
    BRepTools_Modification ret = new BRepTools_Modification(SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
