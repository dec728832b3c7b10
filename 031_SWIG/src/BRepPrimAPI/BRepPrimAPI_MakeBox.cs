/*
 * Creates a native builder from point P and extents dx, dy, dz, then wraps it as a shape maker.
 * The base class stores an upcast pointer while this class keeps the original one for its own
 * delete call.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRepPrimAPI {
// generated from callers
public class BRepPrimAPI_MakeBox : global::BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;
  /// <summary>
  /// The upcast converts cPtr to the base type's pointer before the base stores it. This class's
  /// field keeps the original pointer.
  /// </summary>
  internal BRepPrimAPI_MakeBox(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal BRepPrimAPI_MakeBox(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeBox_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(BRepPrimAPI_MakeBox obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base and is cleared here before base.Dispose runs.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeBox(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The pending-exception check runs after the wrapper already exists with ownership set.
  /// </summary>
  public BRepPrimAPI_MakeBox(global::gp.gp_Pnt P, double dx, double dy, double dz) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeBox(global::gp.gp_Pnt.getCPtr(P), dx, dy, dz), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
}
}
