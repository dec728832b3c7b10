/*
 * Wraps a native parabola as a Geom_Conic. The constructors build it from a gp_Parab, from an axis
 * system and a focal value, or from an axis and a point. Each method passes swigCPtr to its entry
 * point in OCCwrapCSharpPINVOKE. Geometry values such as Parab, Directrix and Focus come back as
 * new wrappers that own their pointers. Where a call can record a native error, the
 * SWIGPendingException check right after it rethrows that error. DN checks for the error before
 * wrapping, and DownCast turns a zero pointer into null.
 */
namespace Geom {
    public class Geom_Parabola : Geom_Conic {
        internal Geom_Parabola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        /// <summary>
        /// Dispose follows the same order as in Geom_OffsetSurface: under the lock it clears
        /// ownership before delete_Geom_Parabola, zeroes the handle, suppresses finalization and
        /// then lets the base class dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Parabola(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

         /// <summary>
         /// Each constructor hands its native pointer to the internal constructor with ownership
         /// true. The pending-error check follows once that wrapper exists.
         /// </summary>
         public Geom_Parabola(gp.gp_Parab Prb) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_0(gp.gp_Parab.getCPtr(Prb)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Focal is forwarded unchecked, and any native error about it surfaces through the check that
  /// follows.
  /// </summary>
  public Geom_Parabola(gp.gp_Ax2 A2, double Focal) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_1(gp.gp_Ax2.getCPtr(A2), Focal), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Parabola(gp.gp_Ax1 D, gp.gp_Pnt F) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_2(gp.gp_Ax1.getCPtr(D), gp.gp_Pnt.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native errors raised here are checked for after the call, as in SetParab.
  /// </summary>
  public void SetFocal(double Focal) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_SetFocal(swigCPtr, Focal);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetParab(gp.gp_Parab Prb) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_SetParab(swigCPtr, gp.gp_Parab.getCPtr(Prb));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a fresh pointer with ownership true, so every returned gp_Parab must be
  /// disposed separately.
  /// </summary>
  public gp.gp_Parab Parab() {
    return new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Parab(swigCPtr), true);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_ReversedParameter(swigCPtr, U);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// Directrix and Focus each return a new owning wrapper on every call, just as Parab does.
  /// </summary>
  public gp.gp_Ax1 Directrix() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Directrix(swigCPtr), true);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Eccentricity(swigCPtr);
  }

  public gp.gp_Pnt Focus() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Focus(swigCPtr), true);
  }

  public double Focal() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Focal(swigCPtr);
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Parameter(swigCPtr);
  }

  /// <summary>
  /// P goes to the native side as a pointer and the reference is never reassigned, so the point is
  /// written into the caller's existing gp_Pnt.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The in-place pattern covers V1, V2 and V3 in D2 and D3 as well. Every vector must already be
  /// allocated.
  /// </summary>
  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// N is passed unchecked, and native errors are rethrown from the pending slot after the call.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_DN(swigCPtr, U, N);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // No wrapper is created until the pending check has passed, so an error leaves no owning
    // gp_Vec behind.
    return new gp.gp_Vec(cPtr, true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double TransformedParameter(double U, gp.gp_Trsf T) {
    // The value is held in ret and returned only if the native call recorded no error.
    // ParametricTransformation below uses the same order.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_TransformedParameter(swigCPtr, U, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double ParametricTransformation(gp.gp_Trsf T) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is typed as Geom_Geometry. Pass it to DownCast to get a Geom_Parabola wrapper back.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_get_type_name();
  }

  /// <summary>
  /// A failed cast gives null; otherwise the result is a new owning wrapper.
  /// </summary>
  public static Geom_Parabola DownCast(Standard.Standard_Transient T) {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_DownCast(Standard.Standard_Transient.getCPtr(T));
    Geom_Parabola ret = (cPtr == global::System.IntPtr.Zero) ? null : new Geom_Parabola(cPtr, true);
    // The pending check runs after ret has been built, so an error is rethrown even when a wrapper
    // was already created.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    }
}
