/*
 * Wraps a native multicurve whose curves are addressed by CuIndex and can have different
 * dimensions. The wrapper holds a native pointer and an ownership flag, and a borrowed instance
 * also keeps a reference to its parent wrapper. Points are set by index as MultiPoint values;
 * Value(Index) returns a wrapper built without ownership and with this curve as parent, while Pole
 * and Pole2d return wrappers built as owners. The evaluators write into caller-supplied objects,
 * and the virtual members let AppParCurves_MultiBSpCurve supply its own degree, evaluation and
 * dump.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;

///<summary>The multicurve is a curve from gp which contains
/// several curves, the dimensions can be different. For exemple,
/// the multicurve is constituted by 'NbCurves' curves.
/// The curve 1 have the dimension 3.
/// The curve 2 have the dimension 2.
/// The curve 3 have the dimension 1.
///</summary>
public class AppParCurves_MultiCurve : IDisposable {
  /// <summary>
  /// Private, so a derived wrapper keeps its own pointer and this one holds the base-class pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived Dispose can clear it after deleting, which stops this class's Dispose
  /// from deleting the same native object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owned instances; it keeps the owning wrapper reachable, and so not finalized,
  /// for as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  internal AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is true, Parent is dropped, because an owned object does not depend on another
  /// wrapper.
  /// </summary>
  internal AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null curve maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(AppParCurves_MultiCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiCurve() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only if owned and not yet disposed; zeroing the handle makes
  /// repeated calls and a later finalizer do nothing. MultiBSpCurve.Dispose calls this last, after
  /// clearing swigCMemOwn.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AppParCurves_MultiCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_0(), true) {
  }

  public AppParCurves_MultiCurve(int NbPol) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_1(NbPol), true) {
  }

  /// <summary>
  /// Only the native pointer of tabMU is passed; a native failure is rethrown once the chained
  /// constructor has stored the pointer.
  /// </summary>
  public AppParCurves_MultiCurve(AppParCurves_Array1OfMultiPoint tabMU) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_2(AppParCurves_Array1OfMultiPoint.getCPtr(tabMU)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike SetValue, this call is not followed by a pending-exception check, and neither are
  /// Transform and Transform2d.
  /// </summary>
  public void SetNbPoles(int nbPoles) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_SetNbPoles(swigCPtr, nbPoles);
  }

  /// <summary>
  /// Index uses native numbering; the native pointer of MPoint is passed and any failure is
  /// rethrown below.
  /// </summary>
  public void SetValue(int Index, AppParCurves_MultiPoint MPoint) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_SetValue(swigCPtr, Index, AppParCurves_MultiPoint.getCPtr(MPoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbCurves() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_NbCurves(swigCPtr);
  }

  /// <summary>
  /// Virtual so a subclass can replace it; MultiBSpCurve overrides Degree but not NbPoles.
  /// </summary>
  public virtual int NbPoles() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_NbPoles(swigCPtr);
  }

  public virtual int Degree() {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Degree(swigCPtr);
  }

  /// <summary>
  /// The dimension decides which overloads suit curve CuIndex: the gp_Pnt forms handle 3D points
  /// and the gp_Pnt2d forms 2D ones.
  /// </summary>
  public int Dimension(int CuIndex) {
    return SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Dimension(swigCPtr, CuIndex);
  }

  /// <summary>
  /// Fills the caller-supplied TabPnt for curve CuIndex through its native pointer; the managed
  /// array reference is not replaced.
  /// </summary>
  public void Curve(int CuIndex, TColgp.TColgp_Array1OfPnt TabPnt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Curve__SWIG_0(swigCPtr, CuIndex, TColgp.TColgp_Array1OfPnt.getCPtr(TabPnt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Curve(int CuIndex, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d TabPnt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Curve__SWIG_1(swigCPtr, CuIndex, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(TabPnt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false and this curve as parent, unlike Pole, whose wrapper owns its
  /// native point.
  /// </summary>
  public AppParCurves_MultiPoint Value(int Index) {
    return new AppParCurves_MultiPoint(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_0(swigCPtr, Index), false, this);
  }

  /// <summary>
  /// The returned gp_Pnt wrapper is created as owner (true), so disposing or finalizing it frees
  /// that native point.
  /// </summary>
  public gp.gp_Pnt Pole(int CuIndex, int Nieme) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Pole(swigCPtr, CuIndex, Nieme), true);
  }

  public gp.gp_Pnt2d Pole2d(int CuIndex, int Nieme) {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Pole2d(swigCPtr, CuIndex, Nieme), true);
  }

  /// <summary>
  /// Forwards the offsets for curve CuIndex straight to native code.
  /// </summary>
  public void Transform(int CuIndex, double x, double dx, double y, double dy, double z, double dz) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Transform(swigCPtr, CuIndex, x, dx, y, dy, z, dz);
  }

  public void Transform2d(int CuIndex, double x, double dx, double y, double dy) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Transform2d(swigCPtr, CuIndex, x, dx, y, dy);
  }

  /// <summary>
  /// Virtual, so on a MultiBSpCurve the override runs; Pt is filled in place through its native
  /// pointer and is not reassigned.
  /// </summary>
  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt2d Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_2(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a MultiBSpCurve writes its own dump into the native stream behind o.
  /// </summary>
  public virtual void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
