/*
 * Builds a native object from a shape and a vector and wraps it as a sweep maker. Two public
 * overloads map to separate native entry points, one of them taking an extra Copy flag. Disposal
 * deletes this class's pointer first, then hands off to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepPrimAPI {
// generated from callers
public class BRepPrimAPI_MakePrism : global::BRepPrimAPI.BRepPrimAPI_MakeSweep {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base stores the upcast pointer, while swigCPtr here keeps cPtr unchanged for
  /// delete_BRepPrimAPI_MakePrism.
  /// </summary>
  internal BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepPrimAPI_MakePrism obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakePrism(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Both arguments travel as raw native pointers, so a null S or V reaches native code as a zero
  /// pointer.
  /// </summary>
  public BRepPrimAPI_MakePrism(global::TopoDS.TopoDS_Shape S, global::gp.gp_Vec V) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_0(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Vec.getCPtr(V)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Copy is forwarded unchanged to a different native constructor than the two-argument overload.
  /// </summary>
  public BRepPrimAPI_MakePrism(global::TopoDS.TopoDS_Shape S, global::gp.gp_Vec V, bool Copy) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Vec.getCPtr(V), Copy), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
}
}
