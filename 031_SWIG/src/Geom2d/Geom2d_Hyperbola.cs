/*
 * Wraps a native hyperbola curve in a C# class that forwards each member to a dedicated native
 * entry point through swigCPtr. The constructors create the native object and take ownership of
 * it, then rethrow any exception the native layer left pending. Queries for asymptotes,
 * directrices, foci and related branches return new wrappers that own their native results, so
 * each must be disposed separately from this curve. The D0–D3 evaluators write into
 * caller-supplied point and vector objects. Transform and Copy override the Geom2d_Geometry
 * virtuals. Dispose frees the owned native curve once before the parent cleanup runs.
 */
namespace Geom2d {
/// <summary>
/// Derives from Geom2d_Conic, so a reference of a base type still reaches the hyperbola-specific
/// overrides here.
/// </summary>
public class Geom2d_Hyperbola : Geom2d_Conic {
  /// <summary>
  /// Adopts a native pointer as-is; only a true cMemoryOwn lets Dispose delete it.
  /// </summary>
  internal Geom2d_Hyperbola(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serializes Dispose on this instance so the owned hyperbola is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, and the handle is zeroed even when the
          // wrapper did not own it, so later Dispose calls do nothing.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Hyperbola(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // With the native object gone, finalization is suppressed and the parent class then releases
      // its own state.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native curve from a gp_Hypr2d; a pending native error is thrown from this
  /// constructor after the object is adopted.
  /// </summary>
  public Geom2d_Hyperbola(gp.gp_Hypr2d H) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_0(gp.gp_Hypr2d.getCPtr(H)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MajorRadius, MinorRadius and Sense go to the native constructor unchecked; any validation
  /// happens there and comes back as a pending exception.
  /// </summary>
  public Geom2d_Hyperbola(gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_1(gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius, Sense), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Hyperbola(gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_2(gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a gp_Ax22d frame and its own native constructor instead of a single axis.
  /// </summary>
  public Geom2d_Hyperbola(gp.gp_Ax22d Axis, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Hyperbola__SWIG_3(gp.gp_Ax22d.getCPtr(Axis), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the whole curve with H and is followed by a pending-exception check; the
  /// single-radius setters below make no such check.
  /// </summary>
  public void SetHypr2d(gp.gp_Hypr2d H) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetHypr2d(swigCPtr, gp.gp_Hypr2d.getCPtr(H));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double MajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetMajorRadius(swigCPtr, MajorRadius);
  }

  public void SetMinorRadius(double MinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_SetMinorRadius(swigCPtr, MinorRadius);
  }

  /// <summary>
  /// Returns an owning wrapper around the native gp_Hypr2d result, separate from this curve's
  /// lifetime.
  /// </summary>
  public gp.gp_Hypr2d Hypr2d() {
    return new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Hypr2d(swigCPtr), true);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_ReversedParameter(swigCPtr, U);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// The two asymptote queries return distinct owning gp_Ax2d wrappers, one per native call.
  /// </summary>
  public gp.gp_Ax2d Asymptote1() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Asymptote1(swigCPtr), true);
  }

  public gp.gp_Ax2d Asymptote2() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Asymptote2(swigCPtr), true);
  }

  /// <summary>
  /// Each branch query builds a new gp_Hypr2d wrapper with ownership, so disposing it does not
  /// affect this curve.
  /// </summary>
  public gp.gp_Hypr2d ConjugateBranch1() {
    return new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_ConjugateBranch1(swigCPtr), true);
  }

  public gp.gp_Hypr2d ConjugateBranch2() {
    return new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_ConjugateBranch2(swigCPtr), true);
  }

  public gp.gp_Ax2d Directrix1() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Directrix1(swigCPtr), true);
  }

  public gp.gp_Ax2d Directrix2() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Directrix2(swigCPtr), true);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Eccentricity(swigCPtr);
  }

  public double Focal() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focal(swigCPtr);
  }

  public gp.gp_Pnt2d Focus1() {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focus1(swigCPtr), true);
  }

  public gp.gp_Pnt2d Focus2() {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Focus2(swigCPtr), true);
  }

  public double MajorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_MinorRadius(swigCPtr);
  }

  /// <summary>
  /// Like the conjugate-branch queries, this returns an owning gp_Hypr2d wrapper rather than a
  /// Geom2d_Hyperbola.
  /// </summary>
  public gp.gp_Hypr2d OtherBranch() {
    return new gp.gp_Hypr2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_OtherBranch(swigCPtr), true);
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Parameter(swigCPtr);
  }

  /// <summary>
  /// P is passed by reference but never reassigned; the native side gets the pointer of the object
  /// P holds, so the caller must supply a constructed gp_Pnt2d.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four outputs travel as pointers to caller-owned objects; the check afterwards turns a
  /// native evaluation error into an exception.
  /// </summary>
  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning vector wrapper; U and N are forwarded without range checks.
  /// </summary>
  public override gp.gp_Vec2d DN(double U, int N) {
    return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_DN(swigCPtr, U, N), true);
  }

  /// <summary>
  /// Overrides the base Transform with the hyperbola's native function, so base-typed calls end up
  /// here.
  /// </summary>
  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed Geom2d_Geometry; use DownCast to get back a Geom2d_Hyperbola.
  /// </summary>
  public override Geom2d_Geometry Copy() {
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_get_type_name();
  }

  /// <summary>
  /// Wraps the native cast result with ownership, then rethrows any pending native error before
  /// returning it.
  /// </summary>
  public static Geom2d_Hyperbola DownCast(Standard.Standard_Transient T) {
    Geom2d_Hyperbola ret = new Geom2d_Hyperbola(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Hyperbola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
