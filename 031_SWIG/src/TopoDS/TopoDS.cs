/*
 * Exposes static conversions that take a general shape and return a typed wrapper: vertex, edge,
 * wire, face or shell. Each conversion passes the shape's native pointer to its own native
 * function and wraps the result as owned. After the native call, it checks for a pending native
 * exception and throws it before returning. The class itself is built only from native pointers
 * through its internal constructors, and it frees its own native object through the same locked
 * Dispose that the finalizer calls. The static conversions need no instance.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TopoDS {
// generated from callers
public class TopoDS : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal TopoDS(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal TopoDS(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(TopoDS obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TopoDS() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TopoDS(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A null S is passed as a zero handle. Any error the native side reports comes back as the
  /// thrown pending exception, not as a null result.
  /// </summary>
  public static global::TopoDS.TopoDS_Vertex ToVertex(global::TopoDS.TopoDS_Shape S) {
    global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.TopoDS_ToVertex(global::TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static global::TopoDS.TopoDS_Edge ToEdge(global::TopoDS.TopoDS_Shape S) {
    global::TopoDS.TopoDS_Edge ret = new global::TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.TopoDS_ToEdge(global::TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Here the result is owned by the caller, so dispose the returned wire when done.
  /// </summary>
  public static global::TopoDS.TopoDS_Wire ToWire(global::TopoDS.TopoDS_Shape S) {
    global::TopoDS.TopoDS_Wire ret = new global::TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.TopoDS_ToWire(global::TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static global::TopoDS.TopoDS_Face ToFace(global::TopoDS.TopoDS_Shape S) {
    global::TopoDS.TopoDS_Face ret = new global::TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.TopoDS_ToFace(global::TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The pattern matches ToFace: native conversion, an owned wrapper, then the pending-exception
  /// check.
  /// </summary>
  public static global::TopoDS.TopoDS_Shell ToShell(global::TopoDS.TopoDS_Shape S) {
    global::TopoDS.TopoDS_Shell ret = new global::TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.TopoDS_ToShell(global::TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
