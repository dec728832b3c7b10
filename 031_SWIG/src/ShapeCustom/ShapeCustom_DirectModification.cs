/*
 * Binds a native modification object whose six callbacks override the base modification type: new
 * surface, curve, point, 2D curve, parameter and continuity. Each callback forwards to a matching
 * native entry point and then rethrows any exception the native call recorded. Outputs return in
 * two ways: numbers and flags through ref parameters that the native code writes, and locations
 * and points through the pointers of the wrappers passed in. Dispose releases the native object
 * first and then passes control up to ShapeCustom_Modification. Static helpers return the native
 * type name and cast a generic transient handle to this type.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_DirectModification : ShapeCustom_Modification {
  /// <summary>
  /// The pointer and ownership flag are stored by the base chain; this class adds no fields of its
  /// own.
  /// </summary>
  internal ShapeCustom_DirectModification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // swigCPtr and swigCMemOwn are inherited, so this check sees the same handle every base
      // Dispose will see.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_DirectModification(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // By now the handle is zero, so ShapeCustom_Modification.Dispose finds nothing to delete and
      // only continues up its own chain.
      base.Dispose();
    }
  }

  public ShapeCustom_DirectModification() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_DirectModification(), true) {
  }

  public override bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    // L is passed as the pointer of its wrapper, not by reference, so the managed variable L is
    // never replaced; any change appears inside the object it already wraps. Tol, RevWires and
    // RevFace are true by-reference outputs.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    // The same pattern applies here: the curve C and location L go over as pointers, and only Tol
    // is written back by reference.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    // P is handled like L above, as a pointer to its existing native point, so the native side can
    // only change that point in place.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    // The original and new edge and face are passed side by side, and the 2D curve C is passed as
    // its transient pointer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    // Both P and Tol are plain doubles passed by reference, so the native routine can overwrite
    // both.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    // The native routine returns an integer that is cast straight to GeomAbs_Shape without a range
    // check.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_get_type_name();
  }

  public static ShapeCustom_DirectModification DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning whatever pointer the native cast returns. A null T reaches
    // the native side as a zero pointer through getCPtr.
    ShapeCustom_DirectModification ret = new ShapeCustom_DirectModification(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
