/*
 * Wraps a native set of 3D and 2D points in a disposable C# class, and every member forwards to
 * OCCwrapCSharpPINVOKE with the held handle. It can be built empty, from two counts, or from
 * arrays of 3D points, 2D points or both, then read and written by index. Publicly built instances
 * own their native object. A parent reference keeps a borrowed instance's source alive.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class AppParCurves_MultiPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This is set only for non-owning wrappers, so the object this wrapper was obtained from stays
  /// reachable by the garbage collector while the wrapper exists.
  /// </summary>
  protected object swigParent;

  internal AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is dropped when cMemoryOwn is true, since an owning wrapper frees its own native
  /// object.
  /// </summary>
  internal AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(AppParCurves_MultiPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiPoint() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle after makes repeated calls,
  /// including the finalizer's, delete nothing twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Public constructors create the native object and pass ownership true, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public AppParCurves_MultiPoint() : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_0(), true) {
  }

  public AppParCurves_MultiPoint(int NbPoints, int NbPoints2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_1(NbPoints, NbPoints2d), true) {
  }

  /// <summary>
  /// Array constructors rethrow any pending native exception right after construction. A null array
  /// reaches the native side as a null pointer via getCPtr.
  /// </summary>
  public AppParCurves_MultiPoint(TColgp.TColgp_Array1OfPnt tabP) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiPoint(SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_3(SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiPoint(TColgp.TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_4(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoint(int Index, gp.gp_Pnt Point) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_SetPoint(swigCPtr, Index, gp.gp_Pnt.getCPtr(Point));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point wrapper owns its native object and has no parent, unlike the borrowed
  /// elements handed out by array accessors.
  /// </summary>
  public gp.gp_Pnt Point(int Index) {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Point(swigCPtr, Index), true);
  }

  public void SetPoint2d(int Index, gp.gp_Pnt2d Point) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_SetPoint2d(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(Point));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt2d Point2d(int Index) {
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Point2d(swigCPtr, Index), true);
  }

  public int Dimension(int Index) {
    return OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Dimension(swigCPtr, Index);
  }

  public int NbPoints() {
    return OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_NbPoints(swigCPtr);
  }

  public int NbPoints2d() {
    return OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_NbPoints2d(swigCPtr);
  }

  /// <summary>
  /// Transform and Transform2d have no pending-exception check, so an error the native side reports
  /// that way is not thrown from these calls.
  /// </summary>
  public void Transform(int CuIndex, double x, double dx, double y, double dy, double z, double dz) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Transform(swigCPtr, CuIndex, x, dx, y, dy, z, dz);
  }

  public void Transform2d(int CuIndex, double x, double dx, double y, double dy) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Transform2d(swigCPtr, CuIndex, x, dx, y, dy);
  }

  public virtual void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
