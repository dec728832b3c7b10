/*
 * Binds a native modification object that overrides the same six callbacks of the base
 * modification type: new surface, curve, point, 2D curve, parameter and continuity. Each callback
 * calls the matching native SweptToElementary entry point and then rethrows any exception the
 * native call recorded. Numeric and flag outputs come back through ref parameters. Location and
 * point outputs can change only inside the wrapper objects passed in, because those wrappers cross
 * over as pointers. Dispose deletes the owned native object, zeroes the shared handle and then
 * passes control to ShapeCustom_Modification.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_SweptToElementary : ShapeCustom_Modification {
  /// <summary>
  /// Storage of the pointer and the ownership flag is left entirely to the base chain.
  /// </summary>
  internal ShapeCustom_SweptToElementary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The handle checked here is the inherited one, so clearing it also affects every base
      // Dispose that runs afterwards.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_SweptToElementary(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The handle is already zero at this point, so ShapeCustom_Modification.Dispose skips its
      // own delete and only continues up its chain.
      base.Dispose();
    }
  }

  public ShapeCustom_SweptToElementary() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_SweptToElementary(), true) {
  }

  public override bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    // The face, surface and location go over as pointers. Tol, RevWires and RevFace are written
    // back by reference, while the managed L keeps referring to the same wrapper object.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    // Here only Tol returns by reference; C and L are passed as the pointers of their wrappers.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    // P is not replaced by the native call. Any new coordinates can only be written into the
    // native point that P already wraps.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    // The old and new edge and face are passed together, so the native routine can relate the
    // curve C to both pairs.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    // P and Tol are both plain doubles passed by reference, so either one may come back changed.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    // The integer from the native routine is cast directly to GeomAbs_Shape.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    // This is static and reads the type name straight from the native side.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_get_type_name();
  }

  public static ShapeCustom_SweptToElementary DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning whatever pointer the native cast returns. A null T reaches
    // the native side as a zero pointer through getCPtr.
    ShapeCustom_SweptToElementary ret = new ShapeCustom_SweptToElementary(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_SweptToElementary_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
