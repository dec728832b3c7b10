/*
 * Wraps a native offset surface in a managed class. Each constructor and method passes swigCPtr,
 * the inherited native handle, to a matching entry point in OCCwrapCSharpPINVOKE. It turns the
 * reply into a managed wrapper, an enum or a primitive. Many calls check SWIGPendingException
 * right after the native call and rethrow any error recorded during it, so nothing may run between
 * the call and that check. The swigCMemOwn flag tracks who owns the native object, and the
 * ownership flag given to each new wrapper decides whether that wrapper frees the native object it
 * points to.
 */
namespace Geom {
    public class Geom_OffsetSurface : Geom_Surface {
        internal Geom_OffsetSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        /// <summary>
        /// The release runs under lock(this), so two threads disposing the same wrapper cannot both
        /// reach the native delete.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before delete_Geom_OffsetSurface runs, so a repeated
                        // Dispose finds no ownership and never deletes the same native object
                        // twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Geom_OffsetSurface(swigCPtr);
                    }
                    // Zeroing the handle makes a repeated Dispose skip this whole block, and any
                    // later call on this wrapper hands IntPtr.Zero to the native side.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // The base class disposes only after this class has released its own native object
                // and suppressed finalization.
                base.Dispose();
            }
        }

         /// <summary>
         /// Both constructors give the new native pointer to the internal constructor with
         /// ownership true, so this wrapper deletes the object when disposed. The pending-error
         /// check runs only after that wrapper has been built. isNotCheckC0 is forwarded unchanged.
         /// </summary>
         public Geom_OffsetSurface(Geom_Surface S, double Offset, bool isNotCheckC0) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetSurface__SWIG_0(Standard.Standard_Transient.getCPtr(S), Offset, isNotCheckC0), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_OffsetSurface(Geom_Surface S, double Offset) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_OffsetSurface__SWIG_1(Standard.Standard_Transient.getCPtr(S), Offset), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S travels as its native handle through Standard_Transient.getCPtr. The two overloads reach
  /// separate native entry points, one taking isNotCheckC0 and one without it.
  /// </summary>
  public void SetBasisSurface(Geom_Surface S, bool isNotCheckC0) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetBasisSurface__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), isNotCheckC0);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisSurface(Geom_Surface S) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetBasisSurface__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOffsetValue(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_SetOffsetValue(swigCPtr, D);
  }

  public double Offset() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Offset(swigCPtr);
  }

  /// <summary>
  /// The result is typed Geom_Surface whatever the native basis is, and it owns its handle. Use a
  /// DownCast method to reach a derived wrapper.
  /// </summary>
  public Geom_Surface BasisSurface() {
    return new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_BasisSurface(swigCPtr), true);
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the native object,
  /// whose lifetime stays on the native side.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Geom_OsculatingSurface OsculatingSurface() {
    return new SWIG.SWIGTYPE_p_Handle_Geom_OsculatingSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_OsculatingSurface(swigCPtr), false);
  }

  public override void UReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UReverse(swigCPtr);
  }

  public override double UReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UReversedParameter(swigCPtr, U);
  }

  public override void VReverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VReversedParameter(swigCPtr, V);
  }

  /// <summary>
  /// The four doubles go to the native call by reference and come back holding the bounds, so their
  /// incoming values do not matter.
  /// </summary>
  public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast directly to GeomAbs_Shape, so the managed enum values must keep the
  /// native numbering.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Continuity(swigCPtr);
  }

  public override bool IsCNu(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsCNu(swigCPtr, N);
  }

  public override bool IsCNv(int N) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsCNv(swigCPtr, N);
  }

  public override bool IsUClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsUClosed(swigCPtr);
  }

  public override bool IsVClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsVClosed(swigCPtr);
  }

  public override bool IsUPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsUPeriodic(swigCPtr);
  }

  public override double UPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UPeriod(swigCPtr);
  }

  public override bool IsVPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_IsVPeriodic(swigCPtr);
  }

  public override double VPeriod() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VPeriod(swigCPtr);
  }

  /// <summary>
  /// Each call wraps a fresh native curve pointer with ownership true, typed as the base
  /// Geom_Curve. UIso and VIso differ only in which parameter is fixed.
  /// </summary>
  public override Geom_Curve UIso(double U) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UIso(swigCPtr, U), true);
  }

  public override Geom_Curve VIso(double V) {
    return new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VIso(swigCPtr, V), true);
  }

  /// <summary>
  /// P is passed as its native pointer and the C# reference is never reassigned, so the caller must
  /// pass an allocated gp_Pnt that receives the result in place.
  /// </summary>
  public override void D0(double U, double V, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same in-place pattern applies to every gp_Vec argument in D1 to D3. Each argument must
  /// already exist, and its object keeps its identity after the call.
  /// </summary>
  public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned gp_Vec owns its native pointer, so each call yields a separate wrapper to
  /// dispose.
  /// </summary>
  public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_DN(swigCPtr, U, V, Nu, Nv), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
    // The result is wrapped before the pending-error check, so it is returned only when the native
    // call recorded no error.
    gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as Geom_Geometry, not Geom_OffsetSurface. Call DownCast on it to
  /// reach the offset-surface methods.
  /// </summary>
  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Copy(swigCPtr), true);
  }

  public Geom_Surface Surface() {
    return new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_Surface(swigCPtr), true);
  }

  /// <summary>
  /// The native side gets UOsculSurf by handle and IsOpposite by reference. The boolean result and
  /// IsOpposite are read only after the pending-error check has passed.
  /// </summary>
  public bool UOsculatingSurface(double U, double V, ref bool IsOpposite, Geom_BSplineSurface UOsculSurf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_UOsculatingSurface(swigCPtr, U, V, ref IsOpposite, Standard.Standard_Transient.getCPtr(UOsculSurf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool VOsculatingSurface(double U, double V, ref bool IsOpposite, Geom_BSplineSurface VOsculSurf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_VOsculatingSurface(swigCPtr, U, V, ref IsOpposite, Standard.Standard_Transient.getCPtr(VOsculSurf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeomAbs.GeomAbs_Shape GetBasisSurfContinuity() {
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_GetBasisSurfContinuity(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_get_type_name();
  }

  /// <summary>
  /// A failed cast is not mapped to null here: the returned pointer is wrapped with ownership true
  /// whatever its value, unlike Geom_Parabola.DownCast.
  /// </summary>
  public static Geom_OffsetSurface DownCast(Standard.Standard_Transient T) {
    Geom_OffsetSurface ret = new Geom_OffsetSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_OffsetSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    }
}
