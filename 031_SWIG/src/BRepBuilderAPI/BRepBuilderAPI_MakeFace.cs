/*
 * Builds a native face from a plane, a plane with UMin, UMax, VMin and VMax bounds, or a wire,
 * each through its own native entry point with an owned builder. Face returns the result as a new
 * owned wrapper; it checks no pending error, while each constructor does.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepBuilderAPI {
// generated from callers
public class BRepBuilderAPI_MakeFace : global::BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Derived pointer, kept apart from the upcast pointer the base class holds.
  /// </summary>
  private HandleRef swigCPtr;
  internal BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepBuilderAPI_MakeFace obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The ownership flag is cleared before the native delete and before base.Dispose, so the object
  /// is deleted only through this derived pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeFace(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public BRepBuilderAPI_MakeFace(global::gp.gp_Pln P) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_0(global::gp.gp_Pln.getCPtr(P)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The four bounds go through as plain doubles in the order UMin, UMax, VMin, VMax.
  /// </summary>
  public BRepBuilderAPI_MakeFace(global::gp.gp_Pln P, double UMin, double UMax, double VMin, double VMax) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_1(global::gp.gp_Pln.getCPtr(P), UMin, UMax, VMin, VMax), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_MakeFace(global::TopoDS.TopoDS_Wire W) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_2(global::TopoDS.TopoDS_Wire.getCPtr(W)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public global::TopoDS.TopoDS_Face Face() {
    return new global::TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Face(swigCPtr), true);
  }
}
}
