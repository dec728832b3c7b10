/*
 * Wraps a native shape explorer as a stateful cursor. A constructor or Init binds it to a shape
 * and a sought type, optionally with a type to skip. More, Next and Current then step through the
 * results, with ReInit, Depth and Clear acting on the same native state. Every call passes this
 * object's handle, so the cursor position lives entirely on the native side. Only the shape-taking
 * constructors and Init check for queued native exceptions, and disposal follows the same
 * lock-guarded, delete-once pattern as the other wrappers.
 */
namespace TopExp {

/*derived from Dispose pattern: https://msdn.microsoft.com/en-us/library/system.idisposable(v=vs.110).aspx*/

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TopExp_Explorer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopExp_Explorer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopExp_Explorer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopExp_Explorer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned explorer with no shape bound; Init can bind one later.
  /// </summary>
  public TopExp_Explorer() : this(OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_0(), true) {
  }

  /// <summary>
  /// Enums cross as ints; the native object is created and owned before the pending check, so a
  /// throw leaves its deletion to the finalizer.
  /// </summary>
  public TopExp_Explorer(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum ToFind, global::TopAbs.TopAbs_ShapeEnum ToAvoid) : this(OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind, (int)ToAvoid), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopExp_Explorer(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum ToFind) : this(OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_2(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum ToFind, global::TopAbs.TopAbs_ShapeEnum ToAvoid) {
          OCCwrapCSharpPINVOKE.TopExp_Explorer_Init__SWIG_0(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind, (int)ToAvoid);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public void Init(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum ToFind) {
          OCCwrapCSharpPINVOKE.TopExp_Explorer_Init__SWIG_1(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// Typical loop: test More, read Current, call Next, repeat; this wrapper adds no checks of its
  /// own around the cursor.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TopExp_Explorer_More(swigCPtr);
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TopExp_Explorer_Next(swigCPtr);
  }

  public global::TopoDS.TopoDS_Shape Current() {
    // Each call builds a new owning wrapper, so a loop that calls Current once per step makes one
    // wrapper per step; disposing them promptly frees their native objects instead of waiting for
    // finalizers.
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopExp_Explorer_Current(swigCPtr), true);
    return ret;
  }

  public void ReInit() {
    OCCwrapCSharpPINVOKE.TopExp_Explorer_ReInit(swigCPtr);
  }

  public int Depth() {
    int ret = OCCwrapCSharpPINVOKE.TopExp_Explorer_Depth(swigCPtr);
    return ret;
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TopExp_Explorer_Clear(swigCPtr);
  }

  /// <summary>
  /// Calls the native Destroy entry point without touching swigCPtr or swigCMemOwn, so a later
  /// Dispose still issues the native delete.
  /// </summary>
  public void Destroy() {
    OCCwrapCSharpPINVOKE.TopExp_Explorer_Destroy(swigCPtr);
  }

}

}
