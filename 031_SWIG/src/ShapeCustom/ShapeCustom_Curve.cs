/*
 * Wraps a native curve-conversion object behind a managed handle. Each instance holds a pointer
 * into native memory and passes Init and ConvertToPeriodic straight to the matching
 * OCCwrapCSharpPINVOKE entry points. The curve to work on comes either from the constructor or
 * from a later Init. Dispose, which the finalizer also calls, deletes the native object only when
 * this wrapper owns it.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_Curve : IDisposable {
  /// <summary>
  /// HandleRef ties the raw pointer to this wrapper, so the wrapper stays reachable until any
  /// native call that uses the pointer has returned.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal ShapeCustom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the pointer is borrowed. Holding it keeps the owning object
  /// reachable for as long as this wrapper is.
  /// </summary>
  internal ShapeCustom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom_Curve obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeCustom_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete, together with zeroing the handle just after,
          // turns any later Dispose into a no-op, so the native object is freed at most once.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Curve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeCustom_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve__SWIG_0(), true) {
  }

  public ShapeCustom_Curve(Geom.Geom_Curve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve__SWIG_1(Standard.Standard_Transient.getCPtr(C)), true) {
    // The native side records an exception instead of throwing across the boundary. This check
    // rethrows it here, after the wrapper has already been built.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is marked as owning its native curve, so disposing it frees that curve.
  /// </summary>
  public Geom.Geom_Curve ConvertToPeriodic(bool substitute, double preci) {
    return new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_ConvertToPeriodic__SWIG_0(swigCPtr, substitute, preci), true);
  }

  public Geom.Geom_Curve ConvertToPeriodic(bool substitute) {
    return new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve_ConvertToPeriodic__SWIG_1(swigCPtr, substitute), true);
  }

}

}
