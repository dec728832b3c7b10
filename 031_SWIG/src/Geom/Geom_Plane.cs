/*
 * Wraps a native plane surface in a managed class, forwarding each call with the native handle in
 * swigCPtr to the P/Invoke entry points in SWIG.OCCwrapCSharpPINVOKE. Public constructors create
 * the native plane and pass true for ownership, so Dispose deletes it at most once and then zeroes
 * the handle. After most native calls that take wrapper arguments, a pending native exception is
 * checked and rethrown as a managed exception. Results of object type come back as new wrappers
 * that own their native objects, so callers are responsible for disposing them.
 */
namespace Geom {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Overrides the surface queries of Geom_ElementarySurface with plane-specific native calls; the
  /// plane's geometry is held on the native side, not in managed fields.
  /// </summary>
  public class Geom_Plane : Geom_ElementarySurface {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and the
    /// public constructors and DownCast all pass true.
    /// </summary>
    internal Geom_Plane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    public override void Dispose() {
      // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both
      // reach the native delete.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a repeated Dispose skips the delete even
            // if the handle check were passed again.
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Plane(swigCPtr);
          }
          // A zero handle marks this wrapper as disposed; later Dispose calls skip the whole
          // block, and any further method call would hand a zero pointer to native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every Dispose, including repeated ones and non-owning wrappers, and base.Dispose
        // follows inside the same lock.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// The pending-exception check runs only after the chained constructor has stored the pointer,
    /// so a native failure surfaces as an exception thrown from this constructor.
    /// </summary>
    public Geom_Plane(gp.gp_Ax3 A3) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_0(gp.gp_Ax3.getCPtr(A3)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom_Plane(gp.gp_Pln Pl) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_1(gp.gp_Pln.getCPtr(Pl)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the plane through point P with V as its normal direction; only the native pointers of
    /// P and V are passed.
    /// </summary>
    public Geom_Plane(gp.gp_Pnt P, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_2(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(V)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Coefficient form of the plane equation A*X + B*Y + C*Z + D = 0; for example A=0, B=0, C=1,
    /// D=-5 gives the plane z = 5.
    /// </summary>
    public Geom_Plane(double A, double B, double C, double D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_3(A, B, C, D), true) {
    }

    /// <summary>
    /// Replaces the position of this native plane in place, so every wrapper holding the same
    /// native pointer sees the new plane.
    /// </summary>
    public void SetPln(gp.gp_Pln Pl) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_SetPln(swigCPtr, gp.gp_Pln.getCPtr(Pl));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned gp_Pln wrapper owns its native object and deletes it when disposed.
    /// </summary>
    public gp.gp_Pln Pln() {
      return new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Pln(swigCPtr), true);
    }

    /// <summary>
    /// Changes the native surface in place; UReversedParameter maps a U value from before the
    /// reversal to the U of the same point after it.
    /// </summary>
    public override void UReverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_UReverse(swigCPtr);
    }

    public override double UReversedParameter(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_UReversedParameter(swigCPtr, U);
      return ret;
    }

    public override void VReverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_VReverse(swigCPtr);
    }

    public override double VReversedParameter(double V) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_VReversedParameter(swigCPtr, V);
      return ret;
    }

    /// <summary>
    /// U and V are written back into the caller's variables after the native call transforms them.
    /// </summary>
    public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
      gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The four parameter limits are written into the caller's variables by the native call.
    /// </summary>
    public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the same A, B, C, D form that the four-double constructor accepts.
    /// </summary>
    public void Coefficients(ref double A, ref double B, ref double C, ref double D) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Coefficients(swigCPtr, ref A, ref B, ref C, ref D);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool IsUClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_IsUClosed(swigCPtr);
      return ret;
    }

    public override bool IsVClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_IsVClosed(swigCPtr);
      return ret;
    }

    public override bool IsUPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_IsUPeriodic(swigCPtr);
      return ret;
    }

    public override bool IsVPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_IsVPeriodic(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The result is typed as Geom_Curve whatever the native curve is, and the wrapper owns the
    /// native object.
    /// </summary>
    public override Geom_Curve UIso(double U) {
      Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_UIso(swigCPtr, U), true);
      return ret;
    }

    public override Geom_Curve VIso(double V) {
      Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_VIso(swigCPtr, V), true);
      return ret;
    }

    /// <summary>
    /// P is passed by ref, but only its native pointer goes down: native code writes into the
    /// existing gp_Pnt and the reference itself is never reassigned, so P must already be a live
    /// instance.
    /// </summary>
    public override void D0(double U, double V, ref gp.gp_Pnt P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fills P and the first partial derivatives along U and V in the caller's existing objects, as
    /// D0 does for P.
    /// </summary>
    public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nu and Nv are the derivative orders in U and V; the returned vector wrapper owns its native
    /// object.
    /// </summary>
    public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
      gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_DN(swigCPtr, U, V, Nu, Nv), true);
      return ret;
    }

    /// <summary>
    /// Moves this native plane in place rather than returning a new one.
    /// </summary>
    public override void Transform(gp.gp_Trsf T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The copy is wrapped as a Geom_Geometry, so reaching the plane-specific methods needs
    /// Geom_Plane.DownCast on the result.
    /// </summary>
    public override Geom_Geometry Copy() {
      Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Copy(swigCPtr), true);
      return ret;
    }

  /// <summary>
  /// Static new hides the base class method of the same name and returns the native type name for
  /// Geom_Plane.
  /// </summary>
  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_get_type_name();
  }
  
  /// <summary>
  /// T is passed as its native pointer, and the new wrapper takes ownership of whatever the native
  /// downcast returns.
  /// </summary>
  public static new Geom_Plane DownCast(Standard.Standard_Transient T) {
    Geom_Plane ret = new Geom_Plane(SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  }

}
