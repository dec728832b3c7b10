/*
 * Wraps a native analytic intersection curve held through the pointer in swigCPtr, and forwards
 * every call to SWIG.OCCwrapCSharpPINVOKE. The public constructor creates an empty native curve.
 * SetCylinderQuadValues or SetConeQuadValues supply its values, and the domain, openness flags,
 * evaluation and parameter lookup then read that native state. Several forwarding methods check
 * SWIGPendingException after the native call and rethrow the stored exception in managed code. The
 * ownership flag decides whether Dispose or the finalizer deletes the native object. CRef and
 * MakeCopy let callers choose between sharing that object and taking an independent copy.
 */
using gp;

using System;
using System.Runtime.InteropServices;

namespace IntAna {
public class IntAna_Curve : IDisposable {
  /// <summary>
  /// Native object address. HandleRef keeps this wrapper reachable while a P/Invoke call that
  /// receives it is running, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// repeated call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the given parent stays reachable for as long as this
  /// borrowed wrapper is alive.
  /// </summary>
  protected object swigParent;

  internal IntAna_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntAna_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(IntAna_Curve obj) {
    if (obj != null)
      return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IntAna_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The zero-handle check makes every call after the first a no-op. Finalization is suppressed
    // whether or not anything was deleted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
      SWIG.OCCwrapCSharpPINVOKE.delete_IntAna_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntAna_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_IntAna_Curve(), true) {
  }

  /// <summary>
  /// The cylinder is passed by its native pointer, together with the Q coefficients, tolerance,
  /// domain bounds DomInf and DomSup, and two flags.
  /// </summary>
  public void SetCylinderQuadValues(gp_Cylinder Cylinder, double Qxx, double Qyy, double Qzz, double Qxy, double Qxz, double Qyz, double Qx, double Qy, double Qz, double Q1, double Tol, double DomInf, double DomSup, bool TwoZForATheta, bool ZIsPositive) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetCylinderQuadValues(swigCPtr, gp_Cylinder.getCPtr(Cylinder), Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetConeQuadValues(gp_Cone Cone, double Qxx, double Qyy, double Qzz, double Qxy, double Qxz, double Qyz, double Qx, double Qy, double Qz, double Q1, double Tol, double DomInf, double DomSup, bool TwoZForATheta, bool ZIsPositive) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetConeQuadValues(swigCPtr, gp_Cone.getCPtr(Cone), Qxx, Qyy, Qzz, Qxy, Qxz, Qyz, Qx, Qy, Qz, Q1, Tol, DomInf, DomSup, TwoZForATheta, ZIsPositive);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOpen() {
  return SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsOpen(swigCPtr);
}

  public void Domain(ref double Theta1, ref double Theta2) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_Domain(swigCPtr, ref Theta1, ref Theta2);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsConstant() {
  return SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsConstant(swigCPtr);
}

  public bool IsFirstOpen() {
  return SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsFirstOpen(swigCPtr);
}

  public bool IsLastOpen() {
  return SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_IsLastOpen(swigCPtr);
}

  /// <summary>
  /// Returns a new owning gp_Pnt, so disposing the point never affects the curve.
  /// </summary>
  public gp_Pnt Value(double Theta) {
    return new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_Value(swigCPtr, Theta), true);
  }

  /// <summary>
  /// P and V are not reassigned. The native call writes into the objects they already refer to, so
  /// pass existing instances.
  /// </summary>
  public bool D1u(double Theta, ref gp_Pnt P, ref gp_Vec V) {
  bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_D1u(swigCPtr, Theta, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return tmpRet;
}

  public bool FindParameter(gp_Pnt P, ref double Para) {
  bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_FindParameter(swigCPtr, gp_Pnt.getCPtr(P), ref Para);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return tmpRet;
}

  public void SetIsFirstOpen(bool Flag) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetIsFirstOpen(swigCPtr, Flag);
  }

  public void SetIsLastOpen(bool Flag) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetIsLastOpen(swigCPtr, Flag);
  }

  public void InternalUVValue(double Param, ref double U, ref double V, ref double A, ref double B, ref double C, ref double Co, ref double Si, ref double Di) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_InternalUVValue(swigCPtr, Param, ref U, ref V, ref A, ref B, ref C, ref Co, ref Si, ref Di);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDomain(double Theta1, double Theta2) {
    SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_SetDomain(swigCPtr, Theta1, Theta2);
  }

 
  /// <summary>
  /// A default CRef has a null Ptr, so calling AsCopy on it throws NullReferenceException.
  /// AsReference shares the same native curve.
  /// </summary>
  public struct CRef {

    public IntAna_Curve Ptr;

    public CRef(IntAna_Curve ptr) {
      Ptr = ptr;
    }

    public IntAna_Curve AsReference() {
      return Ptr;
    }

    public IntAna_Curve AsCopy() {
      return Ptr.MakeCopy();
    }
  }
/// <summary>
/// The copy is wrapped with ownership true, so it and this curve are deleted independently.
/// </summary>
public IntAna_Curve MakeCopy() {
    return new IntAna_Curve(SWIG.OCCwrapCSharpPINVOKE.IntAna_Curve_MakeCopy(swigCPtr), true);
  }
}
}
