/*
 * Wraps a native spherical surface so managed code can build one from an axis system and a radius
 * or from a sphere, then edit it, query it and evaluate points and derivatives on it. Each member
 * passes the held handle to a matching native entry point. Calls that can fail check the
 * pending-exception flag straight after the native call and rethrow from there. The wrapper owns
 * the native object its public constructors create, and Dispose releases that object once.
 * Overridden members are reached through base surface references, while members marked new are
 * reached only through this type.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_SphericalSurface : Geom_ElementarySurface {
    /// <summary>
    /// Adopts an existing native pointer and passes the same pointer and ownership flag up to
    /// Geom_ElementarySurface; cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    internal Geom_SphericalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls on one instance run one after another, so the
    // ownership check and the native delete cannot run twice in parallel.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. For example, a first call with ownership true
          // deletes the object and zeroes the handle; a second call sees the zero handle, skips
          // deletion and only runs SuppressFinalize and base.Dispose.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_SphericalSurface(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the pointer, so later calls pass
        // a zero pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base release step runs after this level's release, still inside the lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created first and handed over with ownership true; if the native
  /// constructor raised an error, the check below throws after the wrapper already holds the
  /// returned pointer.
  /// </summary>
  public Geom_SphericalSurface(gp.gp_Ax3 A3, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_SphericalSurface__SWIG_0(gp.gp_Ax3.getCPtr(A3), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_SphericalSurface(gp.gp_Sphere S) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_SphericalSurface__SWIG_1(gp.gp_Sphere.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R) {
    // A native error raised by this call is rethrown at this point as a managed exception.
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_SetRadius(swigCPtr, R);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of S is passed, and this wrapper keeps no managed reference to S.
  /// </summary>
  public void SetSphere(gp.gp_Sphere S) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_SetSphere(swigCPtr, gp.gp_Sphere.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marked new, so it hides the inherited member rather than overriding it, and a call through a
  /// base-typed reference does not reach this version. Each call returns a fresh gp_Sphere wrapper
  /// that owns its native object.
  /// </summary>
  public new gp.gp_Sphere Sphere() {
    return new gp.gp_Sphere(SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Sphere(swigCPtr), true);
  }

  /// <summary>
  /// Override, so calls made through any Geom_Surface reference dispatch to the spherical native
  /// function.
  /// </summary>
  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_UReversedParameter(swigCPtr, U);
  }

  public override double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_VReversedParameter(swigCPtr, V);
  }

  /// <summary>
  /// Hidden with new rather than overridden, so it is reached only through a
  /// Geom_SphericalSurface-typed reference.
  /// </summary>
  public new double Area() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Area(swigCPtr);
  }

  /// <summary>
  /// The native side writes the four parameter limits through the ref doubles, so callers must pass
  /// assignable variables.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten values come back through ref doubles. Like Area, this member is marked new, so it is bound
  /// to this type only.
  /// </summary>
  public new void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Radius(swigCPtr);
  }

  public double Volume() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Volume(swigCPtr);
  }

  public override bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_IsUPeriodic(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_IsVPeriodic(swigCPtr);
  }

  /// <summary>
  /// The iso curve comes back typed as the general Geom_Curve and owns its native object.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// The point is written through the native pointer of the gp_Pnt the caller passed. The ref
  /// variable itself is never reassigned here, so the result lands in that existing object.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as D1 and D2 with ten outputs. The native argument order mirrors the
  /// parameter list, so reordering either side would swap derivatives.
  /// </summary>
  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Here the pending flag is checked before the raw pointer is wrapped, so no gp_Vec wrapper is
  /// created for a failed call.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_DN(swigCPtr, U, V, Nu, Nv);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new gp.gp_Vec(cPtr, true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is typed as Geom_Geometry, not as this class; getting a spherical wrapper needs a
  /// separate DownCast.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_get_type_name();
  }

  /// <summary>
  /// The new static hides the inherited DownCast. The wrapper takes ownership of whatever pointer
  /// comes back and is built before the pending check runs.
  /// </summary>
  public new static Geom_SphericalSurface DownCast(Standard.Standard_Transient T) {
    Geom_SphericalSurface ret = new Geom_SphericalSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
