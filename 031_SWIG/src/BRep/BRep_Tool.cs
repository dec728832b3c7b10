/*
 * Static queries that read native geometry from topology wrappers: Surface takes a face and Pnt
 * takes a vertex. Each result is wrapped with ownership, so disposing the returned object deletes
 * the native object it points to. A native error is rethrown before the result is returned. The
 * class has no public constructor, so instances come only from internal code.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRep {
// generated from callers
public class BRep_Tool : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRep_Tool(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRep_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRep_Tool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRep_Tool() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRep_Tool(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public static global::Geom.Geom_Surface Surface(global::TopoDS.TopoDS_Face F) {
    // The wrapper is built before the error check, so after a native error it never reaches the
    // caller and is left to its finalizer.
    global::Geom.Geom_Surface ret = new global::Geom.Geom_Surface(OCCwrapCSharpPINVOKE.BRep_Tool_Surface(global::TopoDS.TopoDS_Face.getCPtr(F)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static global::gp.gp_Pnt Pnt(global::TopoDS.TopoDS_Vertex V) {
    global::gp.gp_Pnt ret = new global::gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRep_Tool_Pnt(global::TopoDS.TopoDS_Vertex.getCPtr(V)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
