/*
 * Wraps a native copy operation on a shape; the public constructor passes S and owns the result.
 * It keeps its own pointer to the derived native object, while the base class gets the upcast
 * pointer from BRepBuilderAPI_Copy_SWIGUpcast.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepBuilderAPI {
// generated from callers
public class BRepBuilderAPI_Copy : global::BRepBuilderAPI.BRepBuilderAPI_ModifyShape {
  private HandleRef swigCPtr;
  internal BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepBuilderAPI_Copy obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Deletes through the derived pointer and clears the inherited ownership flag before
  /// base.Dispose runs, so the base sees that flag false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Copy(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public BRepBuilderAPI_Copy(global::TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy(global::TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
}
}
