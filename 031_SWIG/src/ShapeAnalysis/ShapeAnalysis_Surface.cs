/*
 * Exposes a native surface-analysis object to C# by wrapping its pointer in a managed class. Every
 * member forwards to a matching function in SWIG.OCCwrapCSharpPINVOKE, passing the inherited
 * swigCPtr handle and the native pointers of any wrapped arguments, while doubles and bools marked
 * ref go by reference so native code can write them back. Many calls then check
 * SWIGPendingException and rethrow an error raised natively as a managed exception. Object results
 * come back as new wrappers flagged as owning their native memory, and Dispose releases this
 * object's own native counterpart at most once.
 */
namespace ShapeAnalysis {
  using System;
  using System.Runtime.InteropServices;

  public class ShapeAnalysis_Surface : MMgt.MMgt_TShared {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes it, so true
    /// should be passed only when this wrapper alone is responsible for that native object.
    /// </summary>
    internal ShapeAnalysis_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The lock keeps two Dispose calls from both seeing swigCMemOwn set; clearing the flag before
    /// the delete and zeroing the handle after it make any later call skip the native delete and go
    /// straight to the base cleanup.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_Surface(swigCPtr);
          }
          // The handle is reset even when this wrapper never owned the memory, so later calls pass
          // a zero pointer rather than a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        // Once the native object has been released here, the finalizer has nothing left to do;
        // base.Dispose runs last, after this class has dropped its pointer.
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Builds a new native object from the surface's native pointer and takes ownership of it; a
    /// native error raised during construction is thrown only after the wrapper already holds the
    /// returned pointer.
    /// </summary>
    public ShapeAnalysis_Surface(Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Surface(Standard.Standard_Transient.getCPtr(S)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the native pointer of S to the native Init, reusing this object instead of creating a
    /// new wrapper.
    /// </summary>
    public void Init(Geom.Geom_Surface S) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The other analyser's pointer is fetched through the Standard_Transient accessor, the same
    /// one used for Geom_Surface arguments.
    /// </summary>
    public void Init(ShapeAnalysis_Surface other) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(other));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The four bounds go through unchanged, with no check that U1 is below U2 or V1 below V2, and
    /// no pending-exception check follows.
    /// </summary>
    public void SetDomain(double U1, double U2, double V1, double V2) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_SetDomain(swigCPtr, U1, U2, V1, V2);
    }

    /// <summary>
    /// Each call wraps the returned pointer with ownership set to true, so each call gives a
    /// separate wrapper that deletes its native target when disposed; the two adaptor getters below
    /// behave the same way.
    /// </summary>
    public Geom.Geom_Surface Surface() {
      return new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Surface(swigCPtr), true);
    }

    public GeomAdaptor.GeomAdaptor_HSurface Adaptor3d() {
      return new GeomAdaptor.GeomAdaptor_HSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Adaptor3d(swigCPtr), true);
    }

    public GeomAdaptor.GeomAdaptor_HSurface TrueAdaptor3d() {
      return new GeomAdaptor.GeomAdaptor_HSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_TrueAdaptor3d(swigCPtr), true);
    }

    public double Gap() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Gap(swigCPtr);
    }

    /// <summary>
    /// Returns a new owned point for the (u, v) pair; the gp_Pnt2d overload below also checks for a
    /// pending native exception before returning.
    /// </summary>
    public gp.gp_Pnt Value(double u, double v) {
      return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Value__SWIG_0(swigCPtr, u, v), true);
    }

    public gp.gp_Pnt Value(gp.gp_Pnt2d p2d) {
      gp.gp_Pnt tmpResult = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Value__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(p2d)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    public bool HasSingularities(double preci) {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_HasSingularities(swigCPtr, preci);
    }

    public int NbSingularities(double preci) {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NbSingularities(swigCPtr, preci);
    }

    /// <summary>
    /// num goes by value, while preci, firstpar, lastpar and uisodeg go by reference and may be
    /// rewritten. The point parameters are ref in C#, but only their native pointers are forwarded,
    /// so this code never reassigns the caller's variables; the caller should pass existing
    /// instances to receive values.
    /// </summary>
    public bool Singularity(int num, ref double preci, ref gp.gp_Pnt P3d, ref gp.gp_Pnt2d firstP2d, ref gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar, ref bool uisodeg) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Singularity(swigCPtr, num, ref preci, gp.gp_Pnt.getCPtr(P3d), gp.gp_Pnt2d.getCPtr(firstP2d), gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar, ref uisodeg);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    public bool IsDegenerated(gp.gp_Pnt P3d, double preci) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsDegenerated__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P3d), preci);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// Uses the same pattern of passing point objects by native pointer as Singularity; forward is
    /// an extra input that selects the _SWIG_0 entry point instead of the _SWIG_1 one used by the
    /// overload below.
    /// </summary>
    public bool DegeneratedValues(gp.gp_Pnt P3d, double preci, ref gp.gp_Pnt2d firstP2d, ref gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar, bool forward) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DegeneratedValues__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P3d), preci, gp.gp_Pnt2d.getCPtr(firstP2d), gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar, forward);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    public bool DegeneratedValues(gp.gp_Pnt P3d, double preci, ref gp.gp_Pnt2d firstP2d, ref gp.gp_Pnt2d lastP2d, ref double firstpar, ref double lastpar) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DegeneratedValues__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P3d), preci, gp.gp_Pnt2d.getCPtr(firstP2d), gp.gp_Pnt2d.getCPtr(lastP2d), ref firstpar, ref lastpar);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// neighbour is only read as an input; result follows the ref-point pattern, so the caller's
    /// object is passed by pointer and never replaced.
    /// </summary>
    public bool ProjectDegenerated(gp.gp_Pnt P3d, double preci, gp.gp_Pnt2d neighbour, ref gp.gp_Pnt2d result) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ProjectDegenerated__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P3d), preci, gp.gp_Pnt2d.getCPtr(neighbour), gp.gp_Pnt2d.getCPtr(result));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// pnt2d has an opaque SWIG pointer type, so it must come from other wrapped code; nbrPnt is
    /// passed separately from both arrays and is not checked against their sizes here.
    /// </summary>
    public bool ProjectDegenerated(int nbrPnt, TColgp.TColgp_Array1OfPnt points, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d pnt2d, double preci, bool direct) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ProjectDegenerated__SWIG_1(swigCPtr, nbrPnt, TColgp.TColgp_Array1OfPnt.getCPtr(points), SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(pnt2d), preci, direct);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// Overload taking two 2D points plus tol and ratio; it maps to the _SWIG_1 native entry point,
    /// while the 3D-point form uses _SWIG_0.
    /// </summary>
    public bool IsDegenerated(gp.gp_Pnt2d p2d1, gp.gp_Pnt2d p2d2, double tol, double ratio) {
      bool tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsDegenerated__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(p2d1), gp.gp_Pnt2d.getCPtr(p2d2), tol, ratio);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// All four limits are written back through ref, and their incoming values are passed to the
    /// native call as well.
    /// </summary>
    public void Bounds(ref double ufirst, ref double ulast, ref double vfirst, ref double vlast) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_Bounds(swigCPtr, ref ufirst, ref ulast, ref vfirst, ref vlast);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns nothing and is followed by no exception check.
    /// </summary>
    public void ComputeBoundIsos() {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ComputeBoundIsos(swigCPtr);
    }

    /// <summary>
    /// Builds a new owned curve for the given U value; VIso does the same for V.
    /// </summary>
    public Geom.Geom_Curve UIso(double U) {
      return new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UIso(swigCPtr, U), true);
    }

    public Geom.Geom_Curve VIso(double V) {
      return new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_VIso(swigCPtr, V), true);
    }

    /// <summary>
    /// The overloads with and without preci call distinct native entry points, _SWIG_0 and _SWIG_1,
    /// rather than one forwarding to the other.
    /// </summary>
    public bool IsUClosed(double preci) {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsUClosed__SWIG_0(swigCPtr, preci);
    }

    public bool IsUClosed() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsUClosed__SWIG_1(swigCPtr);
    }

    public bool IsVClosed(double preci) {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsVClosed__SWIG_0(swigCPtr, preci);
    }

    public bool IsVClosed() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_IsVClosed__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Returns a new owned 2D point for P3D and checks for a pending native exception before
    /// handing it back.
    /// </summary>
    public gp.gp_Pnt2d ValueOfUV(gp.gp_Pnt P3D, double preci) {
      gp.gp_Pnt2d tmpResult = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_ValueOfUV(swigCPtr, gp.gp_Pnt.getCPtr(P3D), preci), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// p2dPrev is forwarded as an input next to P3D; the overload without maxpreci calls a separate
    /// native entry point.
    /// </summary>
    public gp.gp_Pnt2d NextValueOfUV(gp.gp_Pnt2d p2dPrev, gp.gp_Pnt P3D, double preci, double maxpreci) {
      gp.gp_Pnt2d tmpResult = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NextValueOfUV__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(p2dPrev), gp.gp_Pnt.getCPtr(P3D), preci, maxpreci), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    public gp.gp_Pnt2d NextValueOfUV(gp.gp_Pnt2d p2dPrev, gp.gp_Pnt P3D, double preci) {
      gp.gp_Pnt2d tmpResult = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_NextValueOfUV__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(p2dPrev), gp.gp_Pnt.getCPtr(P3D), preci), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// Returns a double while also writing U and V through ref, so callers receive three values
    /// from one call.
    /// </summary>
    public double UVFromIso(gp.gp_Pnt P3D, double preci, ref double U, ref double V) {
      double tmpResult = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UVFromIso(swigCPtr, gp.gp_Pnt.getCPtr(P3D), preci, ref U, ref V);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }

    /// <summary>
    /// Reads a double directly from the native object, with no exception check; VCloseVal does the
    /// same.
    /// </summary>
    public double UCloseVal() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_UCloseVal(swigCPtr);
    }

    public double VCloseVal() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_VCloseVal(swigCPtr);
    }

    /// <summary>
    /// Each of the four box getters returns a new Bnd_Box wrapper that owns its native memory.
    /// </summary>
    public Bnd.Bnd_Box GetBoxUF() {
      return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxUF(swigCPtr), true);
    }

    public Bnd.Bnd_Box GetBoxUL() {
      return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxUL(swigCPtr), true);
    }

    public Bnd.Bnd_Box GetBoxVF() {
      return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxVF(swigCPtr), true);
    }

    public Bnd.Bnd_Box GetBoxVL() {
      return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_GetBoxVL(swigCPtr), true);
    }

    /// <summary>
    /// Static, so no instance or swigCPtr is needed; the string comes straight from the native
    /// call.
    /// </summary>
    public static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_get_type_name();
    }

    /// <summary>
    /// Wraps whatever pointer the native DownCast returns for T in a new owning wrapper, then
    /// throws a pending native exception only after that wrapper has been created.
    /// </summary>
    public static ShapeAnalysis_Surface DownCast(Standard.Standard_Transient T) {
      ShapeAnalysis_Surface tmpResult = new ShapeAnalysis_Surface(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpResult;
    }
  }
}
