/*
 * Builds a native object from a shape and an axis and wraps it as a sweep maker. Three overloads
 * are offered: axis only, axis with a bool Copy flag, or axis with a double D. Each calls its own
 * native entry point. Dispose deletes this class's pointer before the base cleans up its own.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepPrimAPI {
// generated from callers
public class BRepPrimAPI_MakeRevol : global::BRepPrimAPI.BRepPrimAPI_MakeSweep {
  private HandleRef swigCPtr;
  internal BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Passes the parent to the base. This class keeps only its own unconverted pointer.
  /// </summary>
  internal BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepPrimAPI_MakeRevol obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeRevol(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Any native failure is reported after construction through the pending-exception check, which
  /// throws from this constructor.
  /// </summary>
  public BRepPrimAPI_MakeRevol(global::TopoDS.TopoDS_Shape S, global::gp.gp_Ax1 A) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_0(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Ax1.getCPtr(A)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Overload choice is fixed at compile time. Passing true selects this Copy overload, while a
  /// literal such as 1 converts to double and selects the D overload below.
  /// </summary>
  public BRepPrimAPI_MakeRevol(global::TopoDS.TopoDS_Shape S, global::gp.gp_Ax1 A, bool Copy) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Ax1.getCPtr(A), Copy), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// D is passed as a double to the third native constructor. An int argument such as 3 is widened
  /// to 3.0 and lands here.
  /// </summary>
  public BRepPrimAPI_MakeRevol(global::TopoDS.TopoDS_Shape S, global::gp.gp_Ax1 A, double D) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_2(global::TopoDS.TopoDS_Shape.getCPtr(S), global::gp.gp_Ax1.getCPtr(A), D), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
}
}
