/*
 * Wraps a native polygon built over a curve adaptor, and reaches it through
 * SWIG.OCCwrapCSharpPINVOKE calls on the pointer in swigCPtr. Besides the curve, the three public
 * constructors take a point count, a count with bounds U1 and U2, or an array of parameters. Once
 * the polygon exists, callers read its bounding box, segment count, segment endpoints and
 * parameter range. They can also set the deflection over-estimation and the closed flag. Dispose
 * deletes the native polygon only when this wrapper owns it.
 */
using Bnd;
using gp;

using System;
using System.Runtime.InteropServices;

namespace IntCurveSurface {
public class IntCurveSurface_ThePolygonOfHInter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native polygon. Only the public constructors set it to
  /// true.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal IntCurveSurface_ThePolygonOfHInter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntCurveSurface_ThePolygonOfHInter(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so the native side gets a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IntCurveSurface_ThePolygonOfHInter obj) {
    if (obj != null)
      return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IntCurveSurface_ThePolygonOfHInter() {
    Dispose();
  }

  /// <summary>
  /// The handle is reset after the delete, which turns later calls, including the finalizer's, into
  /// no-ops.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
      SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_ThePolygonOfHInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The HCurve is converted through Standard_Transient.getCPtr. The pending-exception check runs
  /// only after the base constructor has already wrapped the returned pointer with ownership.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(Adaptor3d.Adaptor3d_HCurve Curve, int NbPnt) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_0(Standard.Standard_Transient.getCPtr(Curve), NbPnt), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntCurveSurface_ThePolygonOfHInter(Adaptor3d.Adaptor3d_HCurve Curve, double U1, double U2, int NbPnt) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_1(Standard.Standard_Transient.getCPtr(Curve), U1, U2, NbPnt), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upars is passed by its native pointer. The managed wrapper for it stays separate from this
  /// polygon.
  /// </summary>
  public IntCurveSurface_ThePolygonOfHInter(Adaptor3d.Adaptor3d_HCurve Curve, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Upars) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolygonOfHInter__SWIG_2(Standard.Standard_Transient.getCPtr(Curve), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Upars)), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned box owns its own native object and can be disposed on its own.
  /// </summary>
  public Bnd_Box Bounding() {
    return new Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Bounding(swigCPtr), true);
  }

  public double DeflectionOverEstimation() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_DeflectionOverEstimation(swigCPtr);
}

  public void SetDeflectionOverEstimation(double x) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_SetDeflectionOverEstimation(swigCPtr, x);
  }

  /// <summary>
  /// These two overloads are told apart only by the argument. This one sets the closed flag, and
  /// the parameterless one reads it.
  /// </summary>
  public void Closed(bool clos) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_0(swigCPtr, clos);
  }

  public bool Closed() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_1(swigCPtr);
}

  public int NbSegments() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_NbSegments(swigCPtr);
}

  /// <summary>
  /// BeginOfSeg and EndOfSeg each return a new owning point for the segment at Index.
  /// </summary>
  public gp_Pnt BeginOfSeg(int Index) {
    return new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_BeginOfSeg(swigCPtr, Index), true);
  }

  public gp_Pnt EndOfSeg(int Index) {
    return new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_EndOfSeg(swigCPtr, Index), true);
  }

  public double InfParameter() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_InfParameter(swigCPtr);
}

  public double SupParameter() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_SupParameter(swigCPtr);
}

  /// <summary>
  /// Hands Index and ParamOnLine to the native polygon and returns its result unchanged.
  /// </summary>
  public double ApproxParamOnCurve(int Index, double ParamOnLine) {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_ApproxParamOnCurve(swigCPtr, Index, ParamOnLine);
}

  public void Dump() {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolygonOfHInter_Dump(swigCPtr);
  }

}
}
