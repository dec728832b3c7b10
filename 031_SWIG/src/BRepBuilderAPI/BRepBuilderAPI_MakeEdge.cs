/*
 * Builds a native edge from one of several inputs: two points, two vertices, a line, a circle, an
 * ellipse or a curve, with optional bounds given either as two doubles or as two points. Each
 * public constructor calls its own numbered native entry point, owns the native builder it gets
 * and throws if the native side recorded an error. Edge reads the result as a new owned wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepBuilderAPI {
// generated from callers
public class BRepBuilderAPI_MakeEdge : global::BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer to the derived native type; the base class holds the upcast pointer to the same object
  /// for inherited calls.
  /// </summary>
  private HandleRef swigCPtr;
  internal BRepBuilderAPI_MakeEdge(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepBuilderAPI_MakeEdge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepBuilderAPI_MakeEdge obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The derived pointer is deleted here, with the shared ownership flag cleared first, so
  /// base.Dispose then runs with that flag false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeEdge(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Overloads differ only in argument types, each going to its own suffixed entry point; e.g. a
  /// gp_Circ alone goes to __SWIG_3 and a gp_Circ with two doubles to __SWIG_6. A bare null
  /// argument would be ambiguous among the single-argument overloads.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Pnt P1, global::gp.gp_Pnt P2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_0(global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::TopoDS.TopoDS_Vertex V1, global::TopoDS.TopoDS_Vertex V2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_1(global::TopoDS.TopoDS_Vertex.getCPtr(V1), global::TopoDS.TopoDS_Vertex.getCPtr(V2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Lin L) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_2(global::gp.gp_Lin.getCPtr(L)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Circ L) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_3(global::gp.gp_Circ.getCPtr(L)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The ellipse is accepted only with the two doubles p1 and p2; there is no ellipse-only
  /// constructor.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Elips L, double p1, double p2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_4(global::gp.gp_Elips.getCPtr(L), p1, p2), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::Geom.Geom_Curve L) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_5(global::Geom.Geom_Curve.getCPtr(L)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Circ L, double p1, double p2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_6(global::gp.gp_Circ.getCPtr(L), p1, p2), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The point-bounded forms pass P1 and P2 by pointer alongside the circle, while the
  /// double-bounded forms pass p1 and p2 by value.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::gp.gp_Circ L, global::gp.gp_Pnt P1, global::gp.gp_Pnt P2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_7(global::gp.gp_Circ.getCPtr(L), global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// A Geom_Curve can be given alone, with two doubles or with two points, mapping to __SWIG_5,
  /// __SWIG_8 and __SWIG_9.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(global::Geom.Geom_Curve L, double p1, double p2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_8(global::Geom.Geom_Curve.getCPtr(L), p1, p2), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeEdge(global::Geom.Geom_Curve L, global::gp.gp_Pnt P1, global::gp.gp_Pnt P2) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_9(global::Geom.Geom_Curve.getCPtr(L), global::gp.gp_Pnt.getCPtr(P1), global::gp.gp_Pnt.getCPtr(P2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Each call returns a new wrapper that owns its native edge, so every result needs disposing; no
  /// pending error is checked here.
  /// </summary>
  public global::TopoDS.TopoDS_Edge Edge() {
    return new global::TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Edge(swigCPtr), true);
  }
}
}
