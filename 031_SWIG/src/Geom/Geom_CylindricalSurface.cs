/*
 * Wraps a native cylindrical surface defined by an axis system and a radius. It exposes the
 * radius, the analytic cylinder, the parameter bounds, the implicit-equation coefficients, and
 * point and derivative evaluation at (U, V). It extends the elementary-surface wrapper, overriding
 * the parameter, closure and evaluation queries with cylinder-specific native calls while
 * inheriting the placement setters. Each member forwards swigCPtr to an OCCwrapCSharpPINVOKE
 * function, and calls that can fail natively then rethrow a pending SWIG exception. Cylinder,
 * UIso, VIso and Copy each return a new wrapper that owns its native object.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;
using SWIG;
using Geom;
using TopoDS;
using TopAbs;
using Geom2d;
using gp;
using math;
using TopLoc;
using TColGeom;
using TColGeom2d;
using TColStd;
using TopTools;
using Standard;

public class Geom_CylindricalSurface : Geom_ElementarySurface {
  internal Geom_CylindricalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is dropped before the native delete so the object is freed at most once, and the
  /// handle is zeroed afterwards. base.Dispose runs inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom_CylindricalSurface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The this(...) chain runs first, so the native constructor has already been called when the
  /// pending check runs. A native construction error, such as a negative radius, is raised here as
  /// a managed exception.
  /// </summary>
  public Geom_CylindricalSurface(gp_Ax3 A3, double Radius) : this(OCCwrapCSharpPINVOKE.new_Geom_CylindricalSurface__SWIG_0(gp_Ax3.getCPtr(A3), Radius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both the position and the radius from an analytic gp_Cylinder value to build the native
  /// surface.
  /// </summary>
  public Geom_CylindricalSurface(gp_Cylinder C) : this(OCCwrapCSharpPINVOKE.new_Geom_CylindricalSurface__SWIG_1(gp_Cylinder.getCPtr(C)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCylinder(gp_Cylinder C) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_SetCylinder(swigCPtr, gp_Cylinder.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes only the radius; the axis system set through the inherited SetPosition or SetAxis
  /// stays as it is.
  /// </summary>
  public void SetRadius(double R) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_SetRadius(swigCPtr, R);
  }

  /// <summary>
  /// Returns a new wrapper that owns its native gp_Cylinder; to change the surface itself, pass a
  /// cylinder back through SetCylinder.
  /// </summary>
  public gp_Cylinder Cylinder() {
    gp_Cylinder ret = new gp_Cylinder(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Cylinder(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// U is periodic over 2π, so the reversed parameter is 2π − U; for example U = π/2 maps to 3π/2.
  /// VReversedParameter negates V, so V = 5 maps to −5.
  /// </summary>
  public override double UReversedParameter(double U) {
    double ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_UReversedParameter(swigCPtr, U);
    return ret;
  }

  public override double VReversedParameter(double V) {
    double ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_VReversedParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// U and V are passed by reference and overwritten in place with the parameters of the same point
  /// on the surface after transformation T. The surface itself does not move.
  /// </summary>
  public override void TransformParameters(ref double U, ref double V, gp_Trsf T) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_TransformParameters(swigCPtr, ref U, ref V, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp_GTrsf2d ParametricTransformation(gp_Trsf T) {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_ParametricTransformation(swigCPtr, gp_Trsf.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the four bounds through ref: U runs from 0 to 2π, while V has no real bound and comes
  /// back as very large negative and positive values.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the implicit equation A1·X² + A2·Y² + A3·Z² + 2(B1·X·Y + B2·X·Z + B3·Y·Z) + 2(C1·X +
  /// C2·Y + C3·Z) + D = 0 in global coordinates. For radius 2 about the Z axis through the origin,
  /// A1 = A2 = 1, A3 = 0, every B and C is 0, and D = −4, i.e. X² + Y² = 4.
  /// </summary>
  public void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The cylinder closes on itself around its axis, so U reports closed and periodic, while V,
  /// which runs along the axis, reports neither.
  /// </summary>
  public override bool IsUClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_IsUClosed(swigCPtr);
    return ret;
  }

  public override bool IsVClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_IsVClosed(swigCPtr);
    return ret;
  }

  public override bool IsUPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_IsUPeriodic(swigCPtr);
    return ret;
  }

  public override bool IsVPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_IsVPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// UIso yields a line parallel to the axis at angle U, and VIso yields a circle at height V. Both
  /// are typed only as Geom_Curve and own their native curves.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_UIso(swigCPtr, U), true);
    return ret;
  }

  public override Geom_Curve VIso(double V) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_VIso(swigCPtr, V), true);
    return ret;
  }

  public override void D0(double U, double V, ref gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_D0(swigCPtr, U, V, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_D1(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_D2(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every point and vector argument must already exist; their native objects are overwritten, and
  /// the C# references are not reassigned.
  /// </summary>
  public override void D3(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV, ref gp_Vec D3U, ref gp_Vec D3V, ref gp_Vec D3UUV, ref gp_Vec D3UVV) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_D3(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV), gp_Vec.getCPtr(D3U), gp_Vec.getCPtr(D3V), gp_Vec.getCPtr(D3UUV), gp_Vec.getCPtr(D3UVV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp_Vec DN(double U, double V, int Nu, int Nv) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_DN(swigCPtr, U, V, Nu, Nv), true);
    return ret;
  }

  /// <summary>
  /// Moves the surface itself by T; use TransformParameters with the same T so that (U, V) values
  /// computed earlier still address the same points.
  /// </summary>
  public override void Transform(gp_Trsf T) {
    OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Transform(swigCPtr, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created as a plain Geom_Geometry, so a C# cast of the result to
  /// Geom_CylindricalSurface fails; the specific type can only be regained through a native
  /// downcast.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_Copy(swigCPtr), true);
    return ret;
  }
  
  public new static string get_type_name()
  {
	  string ret = OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_get_type_name();
	  return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning Geom_CylindricalSurface before the
  /// pending-exception check runs.
  /// </summary>
  public new static Geom_CylindricalSurface DownCast(Standard_Transient T) {
    Geom_CylindricalSurface ret = new Geom_CylindricalSurface(OCCwrapCSharpPINVOKE.Geom_CylindricalSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
