/*
 * Wraps a native object created from Shape1 and Shape2 and forwards SetDeflection, Perform and the
 * result readers Value, NbSolution and PointOnShape2 to it. The wrapper does not enforce calling
 * Perform before the readers; each call just forwards. Only the constructor checks for a pending
 * native error.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepExtrema {
// generated from callers
public class BRepExtrema_DistShapeShape : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRepExtrema_DistShapeShape(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRepExtrema_DistShapeShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepExtrema_DistShapeShape obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRepExtrema_DistShapeShape() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepExtrema_DistShapeShape(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public BRepExtrema_DistShapeShape(global::TopoDS.TopoDS_Shape Shape1, global::TopoDS.TopoDS_Shape Shape2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape(global::TopoDS.TopoDS_Shape.getCPtr(Shape1), global::TopoDS.TopoDS_Shape.getCPtr(Shape2)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The value is sent as given; there is no range check on the managed side.
  /// </summary>
  public void SetDeflection(double theDeflection) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetDeflection(swigCPtr, theDeflection);
  }
  public bool Perform() {
    return OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Perform(swigCPtr);
  }
  public double Value() {
    return OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Value(swigCPtr);
  }
  public int NbSolution() {
    return OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_NbSolution(swigCPtr);
  }
  /// <summary>
  /// Returns a new owned gp_Pnt on each call, so each must be disposed or left to its finalizer; N
  /// is passed unchanged, with no bounds check against NbSolution.
  /// </summary>
  public global::gp.gp_Pnt PointOnShape2(int N) {
    return new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_PointOnShape2(swigCPtr, N), true);
  }
}
}
