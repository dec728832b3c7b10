/*
 * Wraps a native hyperbola curve. Constructors and setters forward to entry points in
 * SWIG.OCCwrapCSharpPINVOKE, and queries return doubles or newly wrapped, owned gp objects. The
 * Geom_Conic evaluation, parameter-range and transform members are overridden with
 * hyperbola-specific calls. Beyond those shared members it exposes asymptotes, directrices, foci
 * and related branches, each computed natively from the object behind swigCPtr. Every call that
 * passes a wrapped argument checks SWIGPendingException afterwards, and Dispose releases the
 * native object once.
 */
namespace Geom
{

using System;
using System.Runtime.InteropServices;

public class Geom_Hyperbola : Geom_Conic {
  /// <summary>
  /// Every wrapper this class creates, in its constructors and DownCast, passes true, so Dispose
  /// will delete the native object.
  /// </summary>
  internal Geom_Hyperbola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Locked so two threads disposing at once cannot both delete. The first clears swigCMemOwn
  /// before calling delete_Geom_Hyperbola and zeroes the handle. The second then sees a zero handle
  /// and only suppresses finalization and calls the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Hyperbola(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native hyperbola is created from H and wrapped as owned by the internal constructor before
  /// this body checks for a pending native exception.
  /// </summary>
  public Geom_Hyperbola(gp.gp_Hypr H) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Hyperbola__SWIG_0(gp.gp_Hypr.getCPtr(H)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MajorRadius and MinorRadius reach native code unchanged, e.g. (A2, 4.0, 2.0); any check on
  /// them happens there and surfaces through the pending-exception test.
  /// </summary>
  public Geom_Hyperbola(gp.gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Hyperbola__SWIG_1(gp.gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes H's handle to replace the native definition; an error recorded by native code is
  /// rethrown here.
  /// </summary>
  public void SetHypr(gp.gp_Hypr H) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetHypr(swigCPtr, gp.gp_Hypr.getCPtr(H));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain doubles cross the boundary, and no pending-exception check follows this call or
  /// SetMinorRadius.
  /// </summary>
  public void SetMajorRadius(double MajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetMajorRadius(swigCPtr, MajorRadius);
  }

  public void SetMinorRadius(double MinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_SetMinorRadius(swigCPtr, MinorRadius);
  }

  public gp.gp_Hypr Hypr() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Hypr(swigCPtr), true);
  }

  public override double ReversedParameter(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_ReversedParameter(swigCPtr, U);
  }

  /// <summary>
  /// FirstParameter and LastParameter give the native parameter range, and IsClosed and IsPeriodic
  /// answer from the same native object; all four override Geom_Conic members.
  /// </summary>
  public override double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_FirstParameter(swigCPtr);
  }

  public override double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_LastParameter(swigCPtr);
  }

  public override bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_IsClosed(swigCPtr);
  }

  public override bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_IsPeriodic(swigCPtr);
  }

  /// <summary>
  /// Asymptote1 and Asymptote2 each return a new gp_Ax1 wrapper owning the pointer from its own
  /// entry point.
  /// </summary>
  public gp.gp_Ax1 Asymptote1() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Asymptote1(swigCPtr), true);
  }

  public gp.gp_Ax1 Asymptote2() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Asymptote2(swigCPtr), true);
  }

  /// <summary>
  /// ConjugateBranch1, ConjugateBranch2 and OtherBranch return gp_Hypr values rather than
  /// Geom_Hyperbola, so turning one into a curve object needs the Geom_Hyperbola(gp_Hypr)
  /// constructor.
  /// </summary>
  public gp.gp_Hypr ConjugateBranch1() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_ConjugateBranch1(swigCPtr), true);
  }

  public gp.gp_Hypr ConjugateBranch2() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_ConjugateBranch2(swigCPtr), true);
  }

  public gp.gp_Ax1 Directrix1() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Directrix1(swigCPtr), true);
  }

  public gp.gp_Ax1 Directrix2() {
    return new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Directrix2(swigCPtr), true);
  }

  public override double Eccentricity() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Eccentricity(swigCPtr);
  }

  public double Focal() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focal(swigCPtr);
  }

  public gp.gp_Pnt Focus1() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focus1(swigCPtr), true);
  }

  public gp.gp_Pnt Focus2() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Focus2(swigCPtr), true);
  }

  public double MajorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_MinorRadius(swigCPtr);
  }

  public gp.gp_Hypr OtherBranch() {
    return new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_OtherBranch(swigCPtr), true);
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Parameter(swigCPtr);
  }

  /// <summary>
  /// P is passed by ref but never reassigned; native code receives the handle of the object P
  /// already refers to, and the result is written through it. D1 to D3 add V1, V2 and V3 in the
  /// same way.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The N-th derivative is returned as a new owned gp_Vec instead of through an argument, and no
  /// pending-exception check follows.
  /// </summary>
  public override gp.gp_Vec DN(double U, int N) {
    return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_DN(swigCPtr, U, N), true);
  }

  /// <summary>
  /// Overrides the virtual Geom_Geometry.Transform, so calls through a base reference reach the
  /// hyperbola entry point.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as Geom_Geometry; DownCast is needed to get Geom_Hyperbola members back.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it hides Geom_Geometry.get_type_name instead of overriding it.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_get_type_name();
  }

  /// <summary>
  /// Wraps the pointer the native downcast returns as an owned Geom_Hyperbola, then checks for a
  /// pending exception before returning it.
  /// </summary>
  public static Geom_Hyperbola DownCast(Standard.Standard_Transient T) {
    Geom_Hyperbola ret = new Geom_Hyperbola(SWIG.OCCwrapCSharpPINVOKE.Geom_Hyperbola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
