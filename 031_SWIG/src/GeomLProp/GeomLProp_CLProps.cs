/*
 * Wraps a native object that holds a curve and a parameter on it, and reports the values computed
 * there: the point, the D1 to D3 vectors, the tangent, the curvature, the normal and the centre of
 * curvature. A caller builds it with a curve, optionally with a parameter, or with only N and
 * Resolution. SetCurve and SetParameter then change what later queries refer to. Results come back
 * either as new owning wrappers or written into caller-supplied gp objects passed by ref. As in
 * the other wrappers, swigCMemOwn decides whether Dispose deletes the native object.
 */
namespace GeomLProp {
using System;
using System.Runtime.InteropServices;

public class GeomLProp_CLProps : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// With cMemoryOwn false the pointer belongs to Parent, which is kept in swigParent so that
  /// Parent outlives this wrapper's use.
  /// </summary>
  internal GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  internal static HandleRef getCPtr(GeomLProp_CLProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomLProp_CLProps() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed; resetting the handle to zero after
      // deletion keeps a repeated Dispose from deleting twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomLProp_CLProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The pending-exception check runs in the body, after this(...) has stored the returned pointer
  /// with ownership. A wrapper that throws here therefore already holds that pointer.
  /// </summary>
  public GeomLProp_CLProps(Geom.Geom_Curve C, int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_0(Standard.Standard_Transient.getCPtr(C), N, Resolution), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomLProp_CLProps(Geom.Geom_Curve C, double U, int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_1(Standard.Standard_Transient.getCPtr(C), U, N, Resolution), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no curve; SetCurve is the only member here that supplies one afterwards.
  /// </summary>
  public GeomLProp_CLProps(int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps__SWIG_2(N, Resolution), true) {
  }

  /// <summary>
  /// Takes only a double and, like the other value-only calls in this class, does not check for a
  /// pending native exception.
  /// </summary>
  public void SetParameter(double U) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_SetParameter(swigCPtr, U);
  }

  public void SetCurve(Geom.Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_SetCurve(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt Value() {
    // The returned wrapper is marked as owner, so each call yields a separate object whose native
    // memory is released when that wrapper is disposed.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Value(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D1() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D1(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D2() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D2(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D3() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_D3(swigCPtr), true);
    return ret;
  }

  public bool IsTangentDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_IsTangentDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The direction is written into the native object D wraps; the ref variable itself is never
  /// reassigned here.
  /// </summary>
  public void Tangent(ref gp.gp_Dir D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Tangent(swigCPtr, gp.gp_Dir.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Curvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Curvature(swigCPtr);
    return ret;
  }

  public void Normal(ref gp.gp_Dir N) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Normal(swigCPtr, gp.gp_Dir.getCPtr(N));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Tangent and Normal, the result lands in the native point behind P, and any native
  /// exception is then rethrown.
  /// </summary>
  public void CentreOfCurvature(ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_CentreOfCurvature(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
