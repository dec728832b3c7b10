/*
 * Wraps a native edge check result so managed code can run it, read its tolerance and status, and
 * free it. Each method forwards the stored handle to a native entry point. The calls that take
 * shape arguments then rethrow any exception the native side left pending.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepCheck_Edge : BRepCheck_Result {
  internal BRepCheck_Edge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle. Neither this
  /// class nor BRepCheck_Result declares swigCPtr, so both refer to one inherited field. The base
  /// Dispose called last therefore finds a zero handle and skips its own delete, and a second
  /// Dispose call does the same.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Edge(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native check for E and takes ownership of it. A pending native exception is thrown
  /// here, so a failed construction never hands back a wrapper.
  /// </summary>
  public BRepCheck_Edge(TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Edge(TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_Minimum(swigCPtr);
  }

  public override void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_Blind(swigCPtr);
  }

  public bool GeometricControls() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_0(swigCPtr);
  }

  public void GeometricControls(bool B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_1(swigCPtr, B);
  }

  public double Tolerance() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_Tolerance(swigCPtr);
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_SetStatus(swigCPtr, (int)theStatus);
  }

  public BRepCheck_Status CheckPolygonOnTriangulation(TopoDS.TopoDS_Edge theEdge) {
    BRepCheck_Status ret = (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_CheckPolygonOnTriangulation(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_get_type_name();
  }

  public static new BRepCheck_Edge DownCast(Standard.Standard_Transient T) {
    BRepCheck_Edge ret = new BRepCheck_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Edge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
