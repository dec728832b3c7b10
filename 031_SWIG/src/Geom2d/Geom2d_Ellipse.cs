/*
 * Wraps a native ellipse curve in a C# class. Each public constructor builds the native object
 * through the P/Invoke layer and gives this wrapper ownership of it. Every other member passes
 * swigCPtr and its arguments to the matching native entry point. Geometric results come back as
 * new wrappers that own their native values, while the D0–D3 evaluators write into objects the
 * caller supplies. Errors raised natively are parked in SWIGPendingException and rethrown right
 * after the calls that check for them. Dispose releases the owned native object once, then runs
 * the parent class's cleanup.
 */
namespace Geom2d {
/// <summary>
/// The overrides below replace inherited virtual members with ellipse-specific native calls, so
/// code holding a base-typed reference still reaches the ellipse versions.
/// </summary>
public class Geom2d_Ellipse : Geom2d_Conic {
  /// <summary>
  /// Adopts an existing native pointer without creating anything; cMemoryOwn decides whether
  /// Dispose will delete it, so pass true only when this wrapper alone must free it.
  /// </summary>
  internal Geom2d_Ellipse(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
          // second Dispose finds a zero handle and skips everything; a non-owning wrapper only
          // drops its pointer.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Ellipse(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The native object is already released here, so the finalizer has nothing left to do;
      // base.Dispose then performs the parent's own release.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native ellipse is created and adopted before the check, so an error reported during
  /// construction surfaces as an exception from this constructor.
  /// </summary>
  public Geom2d_Ellipse(gp.gp_Elips2d E) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_0(gp.gp_Elips2d.getCPtr(E)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sense is forwarded unchanged; the three-argument overload below omits it and leaves that
  /// choice to the native side.
  /// </summary>
  public Geom2d_Ellipse(gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_1(gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius, Sense), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Ellipse(gp.gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_2(gp.gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a gp_Ax22d frame instead of a single major axis, calling a separate native constructor.
  /// </summary>
  public Geom2d_Ellipse(gp.gp_Ax22d Axis, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_3(gp.gp_Ax22d.getCPtr(Axis), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the curve's geometry with E; unlike the radius setters, this call is followed by a
  /// pending-exception check.
  /// </summary>
  public void SetElips2d(gp.gp_Elips2d E) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetElips2d(swigCPtr, gp.gp_Elips2d.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double MajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetMajorRadius(swigCPtr, MajorRadius);
  }

  public void SetMinorRadius(double MinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetMinorRadius(swigCPtr, MinorRadius);
  }

  /// <summary>
  /// The returned gp_Elips2d wrapper is created with ownership, so disposing it frees that native
  /// value and not this curve.
  /// </summary>
  public gp.gp_Elips2d Elips2d() {
    return new gp.gp_Elips2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Elips2d(swigCPtr), true);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_ReversedParameter(swigCPtr, U);
  }

  public gp.gp_Ax2d Directrix1() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Directrix1(swigCPtr), true);
  }

  public gp.gp_Ax2d Directrix2() {
    return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Directrix2(swigCPtr), true);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Eccentricity(swigCPtr);
  }

  public double Focal() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focal(swigCPtr);
  }

  public gp.gp_Pnt2d Focus1() {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focus1(swigCPtr), true);
  }

  public gp.gp_Pnt2d Focus2() {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focus2(swigCPtr), true);
  }

  public double MajorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_MinorRadius(swigCPtr);
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Parameter(swigCPtr);
  }

  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// P is not reassigned; the native side receives the pointer of the object P refers to, so the
  /// caller must pass a constructed gp_Pnt2d to receive the point.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning wrapper; U and N reach the native call unchanged.
  /// </summary>
  public override gp.gp_Vec2d DN(double U, int N) {
    return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_DN(swigCPtr, U, N), true);
  }

  /// <summary>
  /// Calls the ellipse-specific native transform, so a Transform call made through a
  /// Geom2d_Geometry reference lands here.
  /// </summary>
  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a Geom2d_Geometry, so ellipse members such as MajorRadius need DownCast
  /// on the result first.
  /// </summary>
  public override Geom2d_Geometry Copy() {
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_get_type_name();
  }

  /// <summary>
  /// Whatever pointer the native cast returns is wrapped with ownership before the
  /// pending-exception check runs.
  /// </summary>
  public static Geom2d_Ellipse DownCast(Standard.Standard_Transient T) {
    Geom2d_Ellipse ret = new Geom2d_Ellipse(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Ellipse_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
