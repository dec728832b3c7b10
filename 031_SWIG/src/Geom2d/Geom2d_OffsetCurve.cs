/*
 * Wraps a native offset curve built from a basis Geom2d_Curve and an offset value. Every member
 * forwards to SWIG.OCCwrapCSharpPINVOKE with swigCPtr as the receiver. The basis curve is passed
 * through Standard.Standard_Transient.getCPtr rather than a gp-style getCPtr. The constructors and
 * DownCast take ownership of the returned native pointer, and Dispose releases it at most once.
 * Members with object arguments rethrow native errors through SWIGPendingException, while
 * scalar-only setters and getters do no check.
 */
namespace Geom2d {
    public class Geom2d_OffsetCurve : Geom2d_Curve {
        /// <summary>
        /// When cMemoryOwn is true, Dispose deletes the native offset curve; when it is false, the
        /// pointer is left alone.
        /// </summary>
        internal Geom2d_OffsetCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

    public override void Dispose() {
      // Same guarded pattern as the other curve wrappers: lock, delete only if owned, clear
      // ownership first, then zero the handle so repeat calls do nothing.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_OffsetCurve(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // The base Dispose runs even when this level found nothing to delete.
        base.Dispose();
      }
    }

    /// <summary>
    /// isNotCheckC0 is passed straight to native code.
    /// </summary>
    public Geom2d_OffsetCurve(Geom2d_Curve C, double Offset, bool isNotCheckC0) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_OffsetCurve__SWIG_0(Standard.Standard_Transient.getCPtr(C), Offset, isNotCheckC0), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload calls a separate native entry point rather than supplying a default flag here,
    /// so any default value exists only on the native side.
    /// </summary>
    public Geom2d_OffsetCurve(Geom2d_Curve C, double Offset) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_OffsetCurve__SWIG_1(Standard.Standard_Transient.getCPtr(C), Offset), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Reverse(swigCPtr);
    }

    public override double ReversedParameter(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_ReversedParameter(swigCPtr, U);
      return ret;
    }

    /// <summary>
    /// The same two-entry-point split as the constructors: with and without isNotCheckC0, each
    /// followed by an exception check because C is an object argument.
    /// </summary>
    public void SetBasisCurve(Geom2d_Curve C, bool isNotCheckC0) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetBasisCurve__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C), isNotCheckC0);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetBasisCurve(Geom2d_Curve C) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetBasisCurve__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The argument is only a double, so no pending-exception check follows this call.
    /// </summary>
    public void SetOffsetValue(double D) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_SetOffsetValue(swigCPtr, D);
    }

    /// <summary>
    /// Each call wraps the returned pointer as a plain owning Geom2d_Curve, not as its concrete
    /// subtype. Use the subtype's DownCast to reach subtype members.
    /// </summary>
    public Geom2d_Curve BasisCurve() {
      return new Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_BasisCurve(swigCPtr), true);
    }

    /// <summary>
    /// The integer from native code is cast to GeomAbs_Shape; values matching no member still cast,
    /// just without a name.
    /// </summary>
    public override GeomAbs.GeomAbs_Shape Continuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Continuity(swigCPtr);
      return ret;
    }

    /// <summary>
    /// P keeps its managed identity; results can reach the caller only through the native object it
    /// wraps.
    /// </summary>
    public override void D0(double U, ref gp.gp_Pnt2d P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// D1 to D3 repeat the D0 pattern, passing every ref argument as its existing native pointer.
    /// </summary>
    public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning gp_Vec2d for each call, with no exception check after the native call.
    /// </summary>
    public override gp.gp_Vec2d DN(double U, int N) {
      return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_DN(swigCPtr, U, N), true);
    }

    public override double FirstParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_FirstParameter(swigCPtr);
      return ret;
    }

    public override double LastParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_LastParameter(swigCPtr);
      return ret;
    }

    public double Offset() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Offset(swigCPtr);
      return ret;
    }

    public override bool IsClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_IsClosed(swigCPtr);
      return ret;
    }

    public override bool IsCN(int N) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_IsCN(swigCPtr, N);
      return ret;
    }

    public override bool IsPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_IsPeriodic(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Period is overridden here but not in Geom2d_Line. The value comes directly from native code
    /// with no exception check.
    /// </summary>
    public override double Period() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Period(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Transform changes this offset curve in place through the native pointer of T.
    /// </summary>
    public override void Transform(gp.gp_Trsf2d T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override double TransformedParameter(double U, gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_TransformedParameter(swigCPtr, U, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double ParametricTransformation(gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_ParametricTransformation(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native copy is wrapped as a Geom2d_Geometry; DownCast is needed to reach offset-curve
    /// members on it.
    /// </summary>
    public override Geom2d_Geometry Copy() {
      return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_Copy(swigCPtr), true);
    }

    /// <summary>
    /// Reads a second continuity value through its own native entry point, cast from integer to
    /// GeomAbs_Shape in the same way as Continuity.
    /// </summary>
    public GeomAbs.GeomAbs_Shape GetBasisCurveContinuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_GetBasisCurveContinuity(swigCPtr);
      return ret;
    }

    public static new string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_get_type_name();
      return ret;
    }

    /// <summary>
    /// Always wraps the pointer returned by the native cast in a new owning Geom2d_OffsetCurve
    /// before checking for a pending exception.
    /// </summary>
    public static new Geom2d_OffsetCurve DownCast(Standard.Standard_Transient T) {
      Geom2d_OffsetCurve ret = new Geom2d_OffsetCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_OffsetCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
