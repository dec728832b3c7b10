/*
 * Wraps a native vector and forwards every operation by handle to P/Invoke entry points. Most
 * operations come in pairs: Reverse, Cross and CrossCross change this vector, while Reversed,
 * Crossed and CrossCrossed return new wrappers that own their native objects. Other vectors are
 * passed as Standard_Transient handles, and those calls check the pending-exception flag
 * afterward. The only constructor is internal, so instances come from factories such as Reversed,
 * Crossed or DownCast.
 */
namespace Geom {
using System;
using System.Runtime.InteropServices;

public class Geom_Vector : Geom_Geometry {
  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native vector; every factory here passes true.
  /// </summary>
  internal Geom_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Clears ownership before the delete and zeroes the handle after it, so a repeated call deletes
  /// nothing at this level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Reverse(swigCPtr);
  }

  public Geom_Vector Reversed() {
    return new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Reversed(swigCPtr), true);
  }

  public double Angle(Geom_Vector Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Angle(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VRef goes to the native side as a third handle and fixes the sign of the returned angle.
  /// </summary>
  public double AngleWithRef(Geom_Vector Other, Geom_Vector VRef) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_AngleWithRef(swigCPtr, Standard.Standard_Transient.getCPtr(Other), Standard.Standard_Transient.getCPtr(VRef));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes all three components into the caller's variables in one native call; X, Y and Z each
  /// make a separate call.
  /// </summary>
  public void Coord(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Coord(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double Magnitude() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Magnitude(swigCPtr);
  }

  /// <summary>
  /// SquareMagnitude avoids the square root, so a vector of (3, 4, 0) gives 25 where Magnitude
  /// gives 5.
  /// </summary>
  public virtual double SquareMagnitude() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_SquareMagnitude(swigCPtr);
  }

  public double X() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_X(swigCPtr);
  }

  public double Y() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Y(swigCPtr);
  }

  public double Z() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Z(swigCPtr);
  }

  /// <summary>
  /// Overwrites this vector with this × Other; for example, (1, 0, 0) crossed with (0, 1, 0)
  /// becomes (0, 0, 1). Crossed below returns the product as a new vector instead.
  /// </summary>
  public virtual void Cross(Geom_Vector Other) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Cross(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Geom_Vector Crossed(Geom_Vector Other) {
    Geom_Vector ret = new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Crossed(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computes this × (V1 × V2) and stores the result in this vector; CrossCrossed returns the same
  /// product as a new owning wrapper.
  /// </summary>
  public virtual void CrossCross(Geom_Vector V1, Geom_Vector V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_CrossCross(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Geom_Vector CrossCrossed(Geom_Vector V1, Geom_Vector V2) {
    Geom_Vector ret = new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_CrossCrossed(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Geom_Vector Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Dot(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar triple product this · (V1 × V2); with this = (0, 0, 1), V1 = (1, 0, 0) and V2 = (0, 1,
  /// 0), the result is 1.
  /// </summary>
  public double DotCross(Geom_Vector V1, Geom_Vector V2) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_DotCross(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the components as a new owning gp_Vec, separate from this wrapper.
  /// </summary>
  public gp.gp_Vec Vec() {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_Vec(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, including zero, which the zero-handle test in
  /// Dispose then skips.
  /// </summary>
  public static Geom_Vector DownCast(Standard.Standard_Transient T) {
    Geom_Vector ret = new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_Vector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
