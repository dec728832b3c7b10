/*
 * Wraps a native 2D vector geometry and forwards each call through its native pointer. Reverse
 * changes this vector in place, while Reversed, Vec2d and DownCast return new owning wrappers.
 * Calls that take another vector check the native pending-exception slot afterwards. Instances
 * come only from native pointers.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Geom2d_Vector : Geom2d_Geometry {
  internal Geom2d_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <summary>
/// Ownership is dropped before the native delete, so repeated Dispose calls reach that delete at
/// most once.
/// </summary>
public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom2d_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Declared new rather than override, as are Reversed, Angle, Coord, X, Y and Vec2d. A call
  /// through a Geom2d_Geometry reference therefore does not reach these members.
  /// </summary>
  public new void Reverse() {
    OCCwrapCSharpPINVOKE.Geom2d_Vector_Reverse(swigCPtr);
  }

  public new Geom2d_Vector Reversed() {
	  Geom2d_Vector ret = new Geom2d_Vector(OCCwrapCSharpPINVOKE.Geom2d_Vector_Reversed(swigCPtr), true);
    return ret;
  }

  public new double Angle(Geom2d_Vector Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Angle(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes both coordinates into the caller's variables.
  /// </summary>
  public new void Coord(ref double X, ref double Y) {
    OCCwrapCSharpPINVOKE.Geom2d_Vector_Coord(swigCPtr, ref X, ref Y);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double Magnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Magnitude(swigCPtr);
    return ret;
  }

  public virtual double SquareMagnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_SquareMagnitude(swigCPtr);
    return ret;
  }

  public new double X() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_X(swigCPtr);
    return ret;
  }

  public new double Y() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Y(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Crossed is virtual and Dot is not, so only Crossed can be overridden in a subclass. Both pass
  /// Other by its native pointer and return a single double.
  /// </summary>
  public virtual double Crossed(Geom2d_Vector Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Crossed(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Geom2d_Vector Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Vector_Dot(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new gp.gp_Vec2d Vec2d() {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(OCCwrapCSharpPINVOKE.Geom2d_Vector_Vec2d(swigCPtr), true);
    return ret;
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.Geom2d_Vector_get_type_name();
  }

  public static new Geom2d_Vector DownCast(Standard.Standard_Transient T) {
    Geom2d_Vector ret = new Geom2d_Vector(OCCwrapCSharpPINVOKE.Geom2d_Vector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
