/*
 * Wraps a native shape-maker object, keeping its own pointer next to the upcast one held by the
 * base. It releases its own native part on Dispose, then defers to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepPrimAPI {
// generated from callers
public class BRepPrimAPI_MakeOneAxis : global::BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;
  /// <summary>
  /// The parent goes to the base constructor, which decides whether to keep it.
  /// </summary>
  internal BRepPrimAPI_MakeOneAxis(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepPrimAPI_MakeOneAxis(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepPrimAPI_MakeOneAxis obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeOneAxis(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Returns the raw native address as nint, with no wrapping, no ownership and no
  /// pending-exception check. The caller decides its type and lifetime.
  /// </summary>
  public virtual nint OneAxis( ) {
      nint ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_OneAxis ( swigCPtr ) ;
      return ret ;
    }
}
}
