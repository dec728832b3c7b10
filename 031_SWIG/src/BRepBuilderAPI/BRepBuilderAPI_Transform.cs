/*
 * Passes a gp_Trsf and a shape to a native builder. One constructor takes only the transform, and
 * Perform later supplies the shape and the Copy flag; the others take the shape and transform
 * together, optionally with Copy. All constructors and Perform rethrow errors recorded on the
 * native side.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepBuilderAPI {
// generated from callers
public class BRepBuilderAPI_Transform : global::BRepBuilderAPI.BRepBuilderAPI_ModifyShape {
  /// <summary>
  /// Derived pointer; the base holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  internal BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepBuilderAPI_Transform obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Clears the shared ownership flag before deleting and before base.Dispose, so the native object
  /// is deleted once, through this pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Transform(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Only the transform is set; no shape is passed until Perform is called.
  /// </summary>
  public BRepBuilderAPI_Transform(global::gp.gp_Trsf T) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_0(global::gp.gp_Trsf.getCPtr(T)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Calls a separate native entry point from the three-argument form and passes no Copy value.
  /// </summary>
  public BRepBuilderAPI_Transform(global::TopoDS.TopoDS_Shape S, global::gp.gp_Trsf T) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Trsf.getCPtr(T)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public BRepBuilderAPI_Transform(global::TopoDS.TopoDS_Shape S, global::gp.gp_Trsf T, bool Copy) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_2(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Trsf.getCPtr(T), Copy), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  public void Perform(global::TopoDS.TopoDS_Shape S, bool Copy) {
    OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_Perform(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(S), Copy);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
