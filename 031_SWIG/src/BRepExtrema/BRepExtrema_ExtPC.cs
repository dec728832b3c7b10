/*
 * Wraps a native object built from vertex V and edge E and reads its status, a count and a double
 * value per index. The wrapper checks neither IsDone nor the index range before SquareDistance(N),
 * and every call goes to the native object on each use.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepExtrema {
// generated from callers
public class BRepExtrema_ExtPC : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRepExtrema_ExtPC(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRepExtrema_ExtPC(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepExtrema_ExtPC obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRepExtrema_ExtPC() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtPC(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Only construction rethrows native errors; the query methods return whatever the native call
  /// gives.
  /// </summary>
  public BRepExtrema_ExtPC(global::TopoDS.TopoDS_Vertex V, global::TopoDS.TopoDS_Edge E) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPC(global::TopoDS.TopoDS_Vertex.getCPtr(V), global::TopoDS.TopoDS_Edge.getCPtr(E)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public bool IsDone() {
    return OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_IsDone(swigCPtr);
  }
  public int NbExt() {
    return OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_NbExt(swigCPtr);
  }
  /// <summary>
  /// N goes straight to the native call; the wrapper keeps no count to check it against.
  /// </summary>
  public double SquareDistance(int N) {
    return OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_SquareDistance(swigCPtr, N);
  }
}
}
