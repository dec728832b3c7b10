/*
 * Wraps a native offset-shape builder so C# code can create it, run Build and query the result
 * through P/Invoke calls. Each wrapper sees the same native object two ways: its own typed pointer
 * in swigCPtr, and an upcast pointer given to the base class. Every call in this class goes
 * through the typed pointer. A public constructor creates a native object that the wrapper owns,
 * then rethrows any exception the native side left pending. Dispose frees this level's native
 * object once, clears the handle and then hands off to the base.
 */
namespace BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;

public class BRepOffsetAPI_MakeOffsetShape : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Typed native pointer used by every call in this class; a zero handle means the object has been
  /// released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, since under native inheritance the
  /// two addresses may differ; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal BRepOffsetAPI_MakeOffsetShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepOffsetAPI_MakeOffsetShape(IntPtr cPtr, bool cMemoryOwn, System.Object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing builder reaches native code as a null pointer
  /// instead of failing in C#.
  /// </summary>
  internal static HandleRef getCPtr(BRepOffsetAPI_MakeOffsetShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakeOffsetShape() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serializes concurrent Dispose calls on this wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a repeated Dispose, including the
          // finalizer's, cannot free the native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeOffsetShape(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released; wrappers built without ownership reach
        // here too and only drop their reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base release runs after this level's; swigCMemOwn was already cleared above, so the base
      // only drops its own handle rather than deleting again.
      base.Dispose();
    }
  }

  public BRepOffsetAPI_MakeOffsetShape() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_0(), true) {
  }

  /// <summary>
  /// Enum arguments travel as their int values; each shorter overload below calls its own native
  /// constructor entry that receives only the arguments it is given.
  /// </summary>
  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges), true) {
    // Native failures are recorded rather than thrown across the boundary; this check turns a
    // pending one into a C# exception once construction returns.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeOffsetShape(TopoDS.TopoDS_Shape S, double Offset, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created without ownership and with this builder as parent, so
  /// disposing it does not free the native algorithm it refers to.
  /// </summary>
  public virtual BRepOffset.BRepOffset_MakeOffset MakeOffset() {
    BRepOffset.BRepOffset_MakeOffset ret = new BRepOffset.BRepOffset_MakeOffset(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_MakeOffset(swigCPtr), false, this);
    return ret;
  }

  public override void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_Build(swigCPtr);
  }

  /// <summary>
  /// The list wrapper is created without ownership, so it does not free the native list it points
  /// to.
  /// </summary>
  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape GeneratedEdge(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_GeneratedEdge(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast back to the join-type enum.
  /// </summary>
  public GeomAbs.GeomAbs_JoinType GetJoinType() {
    GeomAbs.GeomAbs_JoinType ret = (GeomAbs.GeomAbs_JoinType)SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_GetJoinType(swigCPtr);
    return ret;
  }

}

}
