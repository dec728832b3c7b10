/*
 * Wraps a native operation that groups edges into contours. Add and Remove change the edge set;
 * NbContours, NbEdges, Edge, Contour, Length, the vertex readers and the abscissa readers query it
 * by contour index IC and edge index J; Build, Reset and Simulate act on the native object.
 * Generated, Modified and IsDeleted report per-shape history. Each call that takes a shape
 * argument rethrows native errors, and every call taking only integers returns native values
 * unchecked.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepFilletAPI {
// generated from callers
public class BRepFilletAPI_LocalOperation : global::BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Pointer to the derived native type, distinct from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;
  internal BRepFilletAPI_LocalOperation(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepFilletAPI_LocalOperation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepFilletAPI_LocalOperation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The shared ownership flag is cleared before the delete, so base.Dispose runs with it false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_LocalOperation(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Passes the edge by pointer; a null E becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual void Add(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// IC is passed unchecked; no managed contour count is kept.
  /// </summary>
  public virtual void ResetContour(int IC) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_ResetContour(swigCPtr, IC);
  }
  public virtual int NbContours() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbContours(swigCPtr);
    return ret;
  }
  public virtual int Contour(TopoDS.TopoDS_Edge E) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Contour(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual int NbEdges(int I) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbEdges(swigCPtr, I);
    return ret;
  }
  public virtual TopoDS.TopoDS_Edge Edge(int I, int J) {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Edge(swigCPtr, I, J), true);
    return ret;
  }
  public virtual void Remove(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Remove(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual double Length(int IC) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Length(swigCPtr, IC);
    return ret;
  }
  /// <summary>
  /// Vertices come back as owned wrappers, as Edge does.
  /// </summary>
  public virtual TopoDS.TopoDS_Vertex FirstVertex(int IC) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_FirstVertex(swigCPtr, IC), true);
    return ret;
  }
  public virtual TopoDS.TopoDS_Vertex LastVertex(int IC) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_LastVertex(swigCPtr, IC), true);
    return ret;
  }
  /// <summary>
  /// Abscissa and RelativeAbscissa take the vertex by pointer and, unlike Length, rethrow native
  /// errors.
  /// </summary>
  public virtual double Abscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Abscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual double RelativeAbscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_RelativeAbscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool ClosedAndTangent(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_ClosedAndTangent(swigCPtr, IC);
    return ret;
  }
  public virtual bool Closed(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Closed(swigCPtr, IC);
    return ret;
  }
  /// <summary>
  /// Build and Reset return nothing and check no pending error.
  /// </summary>
  public virtual void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Build(swigCPtr);
  }
  public virtual void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Reset(swigCPtr);
  }
  /// <summary>
  /// The list wrapper gets no ownership and no parent reference, so it never deletes the native
  /// list and does not keep this object reachable.
  /// </summary>
  public virtual SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape EorV) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(EorV)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool IsDeleted(TopoDS.TopoDS_Shape F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Simulate and NbSurf take only the contour index IC and check no native error.
  /// </summary>
  public virtual void Simulate(int IC) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Simulate(swigCPtr, IC);
  }
  public virtual int NbSurf(int IC) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_NbSurf(swigCPtr, IC);
    return ret;
  }
  /// <summary>
  /// Unlike Generated and Modified, the returned handle wrapper owns its pointer, so disposing it
  /// deletes the native object.
  /// </summary>
  public virtual SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1 Sect(int IC, int IS) {
    SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1 ret = new SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_LocalOperation_Sect(swigCPtr, IC, IS), true);
    return ret;
  }
}
}
