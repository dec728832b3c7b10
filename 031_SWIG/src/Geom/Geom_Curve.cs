/*
 * Wraps a native curve handle so C# code can reverse a curve, read its parameter range, closure,
 * periodicity and continuity, and evaluate points and derivatives at a parameter. Each method
 * passes the native pointer held in swigCPtr to one OCCwrapCSharpPINVOKE entry point. Calls that
 * can fail natively then check SWIGPendingException and rethrow the pending exception on the
 * managed side. Native objects that come back are placed in fresh wrappers created with ownership
 * true, so disposing them frees their native copies. D0 to D3 differ: they write into point and
 * vector objects the caller supplies.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;
using SWIG;
using Geom;
using TopoDS;
using TopAbs;
using Geom2d;
using gp;
using math;
using TopLoc;
using TColGeom;
using TColGeom2d;
using TColStd;
using TopTools;
using Standard;

public class Geom_Curve : Geom_Geometry {
  internal Geom_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears swigCMemOwn before the native delete so a repeated Dispose cannot free the same object
  /// twice. The handle is then zeroed so later calls see a released wrapper. All of this, including
  /// base.Dispose, runs under lock(this) so two threads cannot release the object at the same time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom_Curve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Flips the orientation of this native curve in place; Reversed below leaves this curve as it is
  /// and returns a reversed copy.
  /// </summary>
  public virtual void Reverse() {
    OCCwrapCSharpPINVOKE.Geom_Curve_Reverse(swigCPtr);
  }

  public virtual double ReversedParameter(double U) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_ReversedParameter(swigCPtr, U);
    return ret;
  }

  /// <summary>
  /// Maps parameter U on this curve to the parameter of the same point on the curve after
  /// transformation T. The pending-exception check turns a native failure into a managed exception.
  /// </summary>
  public virtual double TransformedParameter(double U, gp_Trsf T) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_TransformedParameter(swigCPtr, U, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double ParametricTransformation(gp_Trsf T) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_ParametricTransformation(swigCPtr, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed only as Geom_Curve and owns its own native object, so dispose it
  /// separately from this curve.
  /// </summary>
  public Geom_Curve Reversed() {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_Curve_Reversed(swigCPtr), true);
    return ret;
  }

  public virtual double FirstParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_FirstParameter(swigCPtr);
    return ret;
  }

  public virtual double LastParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_LastParameter(swigCPtr);
    return ret;
  }

  public virtual bool IsClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsClosed(swigCPtr);
    return ret;
  }

  public virtual bool IsPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsPeriodic(swigCPtr);
    return ret;
  }

  public virtual double Period() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_Period(swigCPtr);
    return ret;
  }

  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Geom_Curve_Continuity(swigCPtr);
    return ret;
  }

  public virtual bool IsCN(int N) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsCN(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// Only the native objects behind the point and vector arguments are passed down, and the C#
  /// references are never reassigned. Callers must therefore pass instances that already exist and
  /// read the results from them afterwards. D1 to D3 add the first, second and third derivatives to
  /// the point.
  /// </summary>
  public virtual void D0(double U, ref gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D0(swigCPtr, U, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(double U, ref gp_Pnt P, ref gp_Vec V1) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D1(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D2(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2, ref gp_Vec V3) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D3(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2), gp_Vec.getCPtr(V3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D1 to D3, this allocates and returns a new owning vector holding the Nth derivative at
  /// U.
  /// </summary>
  public virtual gp_Vec DN(double U, int N) {
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.Geom_Curve_DN(swigCPtr, U, N), true);
    return ret;
  }

  /// <summary>
  /// Allocates a new point on every call; D0 fills an existing point instead, which avoids that
  /// allocation inside loops.
  /// </summary>
  public gp_Pnt Value(double U) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_Curve_Value(swigCPtr, U), true);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Curve_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps whatever handle the native downcast yields in a new owning Geom_Curve; the
  /// pending-exception check runs only after that wrapper exists.
  /// </summary>
  public new static Geom_Curve DownCast(Standard_Transient T) {
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_Curve_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
