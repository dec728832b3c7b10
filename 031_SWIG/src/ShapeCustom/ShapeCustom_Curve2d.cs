/*
 * Exposes three static native routines for 2D curves: a linearity test over an array of poles,
 * conversion of a curve span to a line, and a simplification request on a B-spline. Each call is
 * followed by a check that rethrows any exception the native call recorded. Results beyond the
 * return value come back through ref parameters. Instances hold only an owned native object, with
 * the usual once-only delete in Dispose.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_Curve2d : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor that takes a parent, and only for a borrowed pointer. It keeps
  /// that parent reachable while this wrapper is.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal ShapeCustom_Curve2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal ShapeCustom_Curve2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom_Curve2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeCustom_Curve2d() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes this Dispose with other callers on the same instance, so the
    // check-and-clear of the handle cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Curve2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// theDeviation goes into the native call by reference, so after return it holds whatever the
  /// native routine wrote. The bool is the routine's answer.
  /// </summary>
  public static bool IsLinear(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d thePoles, double theTolerance, ref double theDeviation) {
    // The poles array is passed as the raw pointer of its wrapper; a null wrapper becomes a zero
    // pointer through getCPtr.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_IsLinear(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(thePoles), theTolerance, ref theDeviation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom2d.Geom2d_Line ConvertToLine2d(Geom2d.Geom2d_Curve theCurve, double theFirstIn, double theLastIn, double theTolerance, ref double theNewFirst, ref double theNewLast, ref double theDeviation) {
    // The new line is wrapped as owned. theNewFirst, theNewLast and theDeviation are written by
    // the native call through their references, while theFirstIn and theLastIn are passed by
    // value.
    Geom2d.Geom2d_Line ret = new Geom2d.Geom2d_Line(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_ConvertToLine2d(Standard.Standard_Transient.getCPtr(theCurve), theFirstIn, theLastIn, theTolerance, ref theNewFirst, ref theNewLast, ref theDeviation), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SimplifyBSpline2d(Geom2d.Geom2d_BSplineCurve theBSpline2d, double theTolerance) {
    // Only a pointer to theBSpline2d crosses over, so any change the native routine makes lands on
    // the same curve object the caller holds.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Curve2d_SimplifyBSpline2d(Standard.Standard_Transient.getCPtr(theBSpline2d), theTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object, which this wrapper deletes in Dispose.
  /// </summary>
  public ShapeCustom_Curve2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_Curve2d(), true) {
  }

}

}
