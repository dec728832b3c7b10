/*
 * Wraps the native edge-oriented shape divider, which is created from a TopoDS shape and
 * configured with a split-point count. The wrapper holds a native handle for its own level while
 * the base holds the upcast one. Disposal runs under a lock, deletes only when this wrapper owns
 * the memory, then hands off to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

public class ShapeUpgrade_ShapeDivideClosedEdges : ShapeUpgrade_ShapeDivide {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts the pointer to the base type's view before the base constructor
  /// stores it; this level keeps the unconverted pointer.
  /// </summary>
  internal ShapeUpgrade_ShapeDivideClosedEdges(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosedEdges_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ShapeUpgrade_ShapeDivideClosedEdges(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosedEdges_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a separate check.
  /// </summary>
  internal static HandleRef getCPtr(ShapeUpgrade_ShapeDivideClosedEdges obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeUpgrade_ShapeDivideClosedEdges() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning one just drops its handle
        // so the owner stays responsible.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideClosedEdges(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Any error raised during native construction is surfaced here as a managed exception instead of
  /// being left pending.
  /// </summary>
  public ShapeUpgrade_ShapeDivideClosedEdges(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideClosedEdges(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNbSplitPoints(int num) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosedEdges_SetNbSplitPoints(swigCPtr, num);
  }

}

}
