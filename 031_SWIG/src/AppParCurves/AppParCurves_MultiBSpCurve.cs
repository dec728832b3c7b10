/*
 * Wraps a native B-spline multicurve as a subclass of AppParCurves_MultiCurve, keeping its own
 * native pointer alongside the upcast pointer that it hands to the base. The public constructors
 * call native factories and create owned objects, and knot and multiplicity arrays are set and
 * read through the native object. Degree, Value, D1, D2 and Dump override the base versions, so
 * calls made through a MultiCurve reference reach the B-spline native functions. Dispose deletes
 * through the derived deleter first and then lets the base clear its pointer without a second
 * delete.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;

///<summary>Definition of a multicurve as BSpline curves
/// (with More, Knots, Multplicities, Degree and Rational).
///</summary>
public class AppParCurves_MultiBSpCurve : AppParCurves_MultiCurve {
  /// <summary>
  /// Pointer to the derived native object; the base holds the SWIGUpcast result of the same cPtr,
  /// so both refer to one native instance.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the derived pointer to the base-class pointer before the base stores it,
  /// which matters when the native base subobject does not sit at the derived object's address.
  /// </summary>
  internal AppParCurves_MultiBSpCurve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For borrowed instances: the base constructor stores Parent only when cMemoryOwn is false,
  /// which keeps the owning wrapper reachable.
  /// </summary>
  internal AppParCurves_MultiBSpCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AppParCurves_MultiBSpCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiBSpCurve() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owned curve: this deletes through delete_AppParCurves_MultiBSpCurve and sets the
  /// inherited swigCMemOwn to false, so base.Dispose finds a non-zero handle with ownership false
  /// and only clears it. Without that reset the native object would be deleted twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiBSpCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The default and NbPol constructors create owned native curves through the chained internal
  /// constructor.
  /// </summary>
  public AppParCurves_MultiBSpCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_0(), true) {
  }

  public AppParCurves_MultiBSpCurve(int NbPol) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_1(NbPol), true) {
  }

///<summary>Create a multi BSplineCurve with a table of poles. Note that
///the curve are cutting (forced IsRational==False).
/// <param name="Knots">Knots and Mults used for BSplines.</param>
///</summary>
  public AppParCurves_MultiBSpCurve(AppParCurves_Array1OfMultiPoint tabMU, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_2(AppParCurves_Array1OfMultiPoint.getCPtr(tabMU), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults)), true) {
    // The check runs after the chained constructors have stored the pointer returned by the native
    // factory call.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

///<summary>Constructs a  multicurve as BSplines from SC  </summary>
///<param name="Knots">Knots and Mults used for BSplines.</param>
  public AppParCurves_MultiBSpCurve(AppParCurves_MultiCurve SC, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Mults) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiBSpCurve__SWIG_3(AppParCurves_MultiCurve.getCPtr(SC), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Knots), SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Mults)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the native array pointer; a failure in the native setter is rethrown on the next
  /// line.
  /// </summary>
  public void SetKnots(SWIG.SWIGTYPE_p_TColStd_Array1OfReal theKnots) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetKnots(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(theKnots));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMultiplicities(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger theMults) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_SetMultiplicities(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(theMults));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is built with ownership false and no parent, so disposing it leaves the
  /// native array alone, and nothing here keeps this curve reachable while the array is in use.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Knots() {
    return new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Knots(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Multiplicities() {
    return new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Multiplicities(swigCPtr), false);
  }

  /// <summary>
  /// Overrides the base Degree, so a call through a MultiCurve reference reaches the B-spline
  /// native function; NbPoles is not overridden.
  /// </summary>
  public override int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Degree(swigCPtr);
  }

  /// <summary>
  /// Pt is passed by ref but never reassigned: the native call writes into the gp_Pnt object behind
  /// Pt, so the caller reads the result from the object it passed in.
  /// </summary>
  public override void Value(int CuIndex, double U, ref gp.gp_Pnt Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D overload works the same way; CuIndex selects which curve of the multicurve is
  /// evaluated.
  /// </summary>
  public override void Value(int CuIndex, double U, ref gp.gp_Pnt2d Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Value__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pt and V1 are filled in place through their native pointers, as in Value; the D2 overloads
  /// fill V2 the same way.
  /// </summary>
  public override void D1(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D1__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_D2__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the native stream object behind o.
  /// </summary>
  public override void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiBSpCurve_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
