/*
 * Wraps a native shape-division object built from a TopoDS shape and forwards its one setting, the
 * split-point count, through the OCCwrapCSharpPINVOKE layer. The object keeps its own native
 * handle next to the upcast handle held by its base, and Dispose frees this level first, then
 * chains to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

public class ShapeUpgrade_ShapeDivideClosed : ShapeUpgrade_ShapeDivide {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the upcast call, while this class stores the raw
  /// pointer, so each level of the hierarchy addresses the native object through its own view.
  /// </summary>
  internal ShapeUpgrade_ShapeDivideClosed(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ShapeUpgrade_ShapeDivideClosed(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShapeUpgrade_ShapeDivideClosed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so objects that are never disposed explicitly still release
  /// their native counterpart.
  /// </summary>
  ~ShapeUpgrade_ShapeDivideClosed() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a second Dispose call, or the
        // finalizer after an explicit Dispose, never frees the object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideClosed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor records errors rather than throwing, so the pending flag is checked
  /// right after construction to raise them as managed exceptions.
  /// </summary>
  public ShapeUpgrade_ShapeDivideClosed(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideClosed(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNbSplitPoints(int num) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SetNbSplitPoints(swigCPtr, num);
  }

}

}
