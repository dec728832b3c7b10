/*
 * Wraps a native surface-conversion object. A surface is given either at construction or through
 * Init. The converters then return new owned surface objects, and Gap reports a value read from
 * the native object. Instances made by the public constructors own their native pointer and delete
 * it once in Dispose, which the finalizer also calls.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_Surface : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that uses the
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal ShapeCustom_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal ShapeCustom_Surface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is held only for a borrowed pointer, which keeps the owner reachable while this
    // wrapper is.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so callers may pass null without a
  /// NullReferenceException at this point.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom_Surface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeCustom_Surface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Surface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once finalization is suppressed, an explicit Dispose stops the finalizer from calling
      // Dispose a second time.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeCustom_Surface() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Surface__SWIG_0(), true) {
  }

  public ShapeCustom_Surface(Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Surface__SWIG_1(Standard.Standard_Transient.getCPtr(S)), true) {
    // Construction finishes first, and then any exception the native constructor recorded is
    // rethrown.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Surface S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Gap() {
    // This value is read from the native object on every call; the wrapper stores no copy.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_Gap(swigCPtr);
  }

  public Geom.Geom_Surface ConvertToAnalytical(double tol, bool substitute) {
    // tol and substitute go to the native converter unchanged. The result is wrapped as owned, so
    // disposing it frees the new native surface.
    return new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToAnalytical(swigCPtr, tol, substitute), true);
  }

  public Geom.Geom_Surface ConvertToPeriodic(bool substitute, double preci) {
    return new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToPeriodic__SWIG_0(swigCPtr, substitute, preci), true);
  }

  public Geom.Geom_Surface ConvertToPeriodic(bool substitute) {
    // This overload omits preci and calls a separate native entry point, not the two-argument one
    // with a filled-in value.
    return new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Surface_ConvertToPeriodic__SWIG_1(swigCPtr, substitute), true);
  }

}

}
