/*
 * Wraps a native object that evaluates a surface at a (U, V) parameter pair. It reports the point,
 * the partial derivative vectors, the two tangents, the normal, and curvature values and
 * directions. The surface and parameters are given at construction or later through SetSurface and
 * SetParameters, and the queries then read from that native state. TangentU, TangentV and
 * CurvatureDirections write into caller-supplied gp_Dir objects. The other queries return new
 * owning wrappers, plain doubles or booleans.
 */
namespace GeomLProp {
using System;
using System.Runtime.InteropServices;

public class GeomLProp_SLProps : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GeomLProp_SLProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Ownership is not taken in this form; Parent is held in swigParent so the object that owns the
  /// pointer stays alive.
  /// </summary>
  internal GeomLProp_SLProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  internal static HandleRef getCPtr(GeomLProp_SLProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomLProp_SLProps() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose may run from user code and from the finalizer. The lock and the zeroed handle
    // together let only the first owning call reach delete_GeomLProp_SLProps.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomLProp_SLProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// U and V are passed straight through; the body's exception check runs only after the wrapper
  /// already owns the returned pointer.
  /// </summary>
  public GeomLProp_SLProps(Geom.Geom_Surface S, double U, double V, int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_SLProps__SWIG_0(Standard.Standard_Transient.getCPtr(S), U, V, N, Resolution), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a surface but no parameters; SetParameters supplies them later.
  /// </summary>
  public GeomLProp_SLProps(Geom.Geom_Surface S, int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_SLProps__SWIG_1(Standard.Standard_Transient.getCPtr(S), N, Resolution), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes neither surface nor parameters; SetSurface and SetParameters supply both.
  /// </summary>
  public GeomLProp_SLProps(int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_SLProps__SWIG_2(N, Resolution), true) {
  }

  public void SetSurface(Geom.Geom_Surface S) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_SetSurface(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only doubles cross the boundary, and no pending-exception check follows.
  /// </summary>
  public void SetParameters(double U, double V) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_SetParameters(swigCPtr, U, V);
  }

  public gp.gp_Pnt Value() {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_Value(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D1U() {
    // Each derivative accessor returns a new wrapper that owns its native vector, so every result
    // is a separate object to dispose.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_D1U(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D1V() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_D1V(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D2U() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_D2U(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec D2V() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_D2V(swigCPtr), true);
    return ret;
  }

  public gp.gp_Vec DUV() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_DUV(swigCPtr), true);
    return ret;
  }

  public bool IsTangentUDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_IsTangentUDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The U tangent direction is written into the native object D wraps; D itself is not reassigned.
  /// </summary>
  public void TangentU(ref gp.gp_Dir D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_TangentU(swigCPtr, gp.gp_Dir.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsTangentVDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_IsTangentVDefined(swigCPtr);
    return ret;
  }

  public void TangentV(ref gp.gp_Dir D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_TangentV(swigCPtr, gp.gp_Dir.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNormalDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_IsNormalDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike TangentU, the normal comes back as a new owning gp_Dir instead of filling an argument,
  /// and no exception check follows.
  /// </summary>
  public gp.gp_Dir Normal() {
    gp.gp_Dir ret = new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_Normal(swigCPtr), true);
    return ret;
  }

  public bool IsCurvatureDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_IsCurvatureDefined(swigCPtr);
    return ret;
  }

  public bool IsUmbilic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_IsUmbilic(swigCPtr);
    return ret;
  }

  public double MaxCurvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_MaxCurvature(swigCPtr);
    return ret;
  }

  public double MinCurvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_MinCurvature(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both directions are written in one native call into the objects behind MaxD and MinD. A
  /// pending native exception is rethrown only after that call has returned.
  /// </summary>
  public void CurvatureDirections(ref gp.gp_Dir MaxD, ref gp.gp_Dir MinD) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_CurvatureDirections(swigCPtr, gp.gp_Dir.getCPtr(MaxD), gp.gp_Dir.getCPtr(MinD));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MeanCurvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_MeanCurvature(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read as a plain double from the native state, with no exception check.
  /// </summary>
  public double GaussianCurvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_SLProps_GaussianCurvature(swigCPtr);
    return ret;
  }

}
}
