/*
 * Wraps the native base for surfaces placed by an axis system, giving read and write access to
 * that placement and to parameter reversal and continuity queries. Concrete surfaces such as the
 * cylindrical wrapper derive from it, override the members that depend on their shape, and inherit
 * the placement members. Every member forwards swigCPtr to OCCwrapCSharpPINVOKE, and the three
 * setters check for a pending SWIG exception after the native call.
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

public class Geom_ElementarySurface : Geom_Surface {
  internal Geom_ElementarySurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom_ElementarySurface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// SetAxis replaces only the main axis and SetLocation only the origin, while SetPosition
  /// replaces the whole gp_Ax3, including its X and Y directions.
  /// </summary>
  public void SetAxis(gp_Ax1 A1) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetAxis(swigCPtr, gp_Ax1.getCPtr(A1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt Loc) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetLocation(swigCPtr, gp_Pnt.getCPtr(Loc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax3 A3) {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_SetPosition(swigCPtr, gp_Ax3.getCPtr(A3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axis, Location and Position each return a new owning wrapper; to change the surface, pass a
  /// value to the matching setter.
  /// </summary>
  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Axis(swigCPtr), true);
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Location(swigCPtr), true);
    return ret;
  }

  public gp_Ax3 Position() {
    gp_Ax3 ret = new gp_Ax3(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Position(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// UReverse and VReverse flip the surface's parametrization in place; the matching
  /// ReversedParameter method gives the parameter that addresses the same point afterwards.
  /// </summary>
  public override void UReverse() {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_UReverse(swigCPtr);
  }

  public override double UReversedParameter(double U) {
    double ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_UReversedParameter(swigCPtr, U);
    return ret;
  }

  public override void VReverse() {
    OCCwrapCSharpPINVOKE.Geom_ElementarySurface_VReverse(swigCPtr);
  }

  public override double VReversedParameter(double V) {
    double ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_VReversedParameter(swigCPtr, V);
    return ret;
  }

  /// <summary>
  /// Elementary surfaces are infinitely smooth, so the native result is GeomAbs_CN, and IsCNu and
  /// IsCNv report true for any non-negative N.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Geom_ElementarySurface_Continuity(swigCPtr);
    return ret;
  }

  public override bool IsCNu(int N) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_IsCNu(swigCPtr, N);
    return ret;
  }

  public override bool IsCNv(int N) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_IsCNv(swigCPtr, N);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_ElementarySurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning Geom_ElementarySurface, then rethrows any
  /// pending native exception.
  /// </summary>
  public new static Geom_ElementarySurface DownCast(Standard_Transient T) {
    Geom_ElementarySurface ret = new Geom_ElementarySurface(OCCwrapCSharpPINVOKE.Geom_ElementarySurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
