/*
 * Wraps a native point constraint that carries 3D and 2D points, plus optional tangent and
 * curvature vectors, for each index. Its constructors cover the combinations of point, tangent and
 * curvature arrays. It keeps its own native pointer next to the upcast pointer given to its base
 * class. The indexed setters and getters forward an index and a vector to the native side. The
 * tangency and curvature queries report what the native object holds. The finalizer, the explicit
 * Dispose and the base Dispose cooperate so the native object is deleted once.
 */
namespace AppDef {

using System;
using System.Runtime.InteropServices;
using Geom;
using Geom2d;
using gp;
using TColgp;
using TColStd;
using Standard;
using SWIG;

public class AppDef_MultiPointConstraint : AppParCurves.AppParCurves_MultiPoint {
  /// <summary>
  /// This private field hides any swigCPtr in the base class. Methods here use this pointer, while
  /// the base class works with the upcast pointer it received.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the derived native pointer into the one the base class expects. The
  /// unconverted pointer is kept locally for this class's own native calls.
  /// </summary>
  internal AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This overload also passes a Parent object to the base constructor, and otherwise stores the
  /// pointer the same way.
  /// </summary>
  internal AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AppDef_MultiPointConstraint obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppDef_MultiPointConstraint() {
    // The finalizer only delegates to Dispose. The ownership flag and zeroed handle there keep it
    // from deleting the native object a second time.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The check reads this class's own handle, not the base's upcast one.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited swigCMemOwn is cleared before the delete and before base.Dispose runs,
          // so ownership is given up on the first pass.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppDef_MultiPointConstraint(swigCPtr);
        }
        // After reset, repeated Dispose calls skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed here because the native object has already been released.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AppDef_MultiPointConstraint() : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_0(), true) {
  }

  /// <summary>
  /// The two counts cross as ints. No wrapped argument is passed, so no pending-exception check
  /// follows.
  /// </summary>
  public AppDef_MultiPointConstraint(int NbPoints, int NbPoints2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_1(NbPoints, NbPoints2d), true) {
  }

  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_2(TColgp_Array1OfPnt.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D point array is an opaque SWIGTYPE_p_ wrapper, so only its raw handle is passed through.
  /// </summary>
  public AppDef_MultiPointConstraint(SWIGTYPE_p_TColgp_Array1OfPnt2d tabP) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_3(SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_4(TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The arrays go in a fixed order: 3D points, 2D points, 3D tangents, 2D tangents, 3D curvatures,
  /// then 2D curvatures. Swapping two arrays of the same type still compiles.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d, SWIGTYPE_p_TColgp_Array1OfVec tabVec, SWIGTYPE_p_TColgp_Array1OfVec2d tabVec2d, SWIGTYPE_p_TColgp_Array1OfVec tabCur, SWIGTYPE_p_TColgp_Array1OfVec2d tabCur2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_5(TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabVec), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabVec2d), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabCur), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d, SWIGTYPE_p_TColgp_Array1OfVec tabVec, SWIGTYPE_p_TColgp_Array1OfVec2d tabVec2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_6(TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabVec), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In this overload, with no 2D data, the third argument is the 3D curvature array, not a 2D one.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfVec tabVec, SWIGTYPE_p_TColgp_Array1OfVec tabCur) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_7(TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabVec), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabCur)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp_Array1OfPnt tabP, SWIGTYPE_p_TColgp_Array1OfVec tabVec) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_8(TColgp_Array1OfPnt.getCPtr(tabP), SWIGTYPE_p_TColgp_Array1OfVec.getCPtr(tabVec)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d, SWIGTYPE_p_TColgp_Array1OfVec2d tabVec2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_9(SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the 2D-only counterpart: 2D points, 2D tangents and 2D curvatures.
  /// </summary>
  public AppDef_MultiPointConstraint(SWIGTYPE_p_TColgp_Array1OfPnt2d tabP2d, SWIGTYPE_p_TColgp_Array1OfVec2d tabVec2d, SWIGTYPE_p_TColgp_Array1OfVec2d tabCur2d) : this(OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_10(SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(tabP2d), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabVec2d), SWIGTYPE_p_TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTang(int Index, gp_Vec Tang) {
    // The index and the vector's handle go straight to the native setter. Any range error comes
    // back as a pending exception and is rethrown.
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang(swigCPtr, Index, gp_Vec.getCPtr(Tang));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Tang(int Index) {
    // Each call returns a new owning gp_Vec wrapper. Because only an int is passed, no
    // pending-exception check follows the call.
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang(swigCPtr, Index), true);
    return ret;
  }

  public void SetTang2d(int Index, gp_Vec2d Tang2d) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang2d(swigCPtr, Index, gp_Vec2d.getCPtr(Tang2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec2d Tang2d(int Index) {
    // The 2D tangent getter follows the same pattern, returning a new owning gp_Vec2d wrapper.
    gp_Vec2d ret = new gp_Vec2d(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang2d(swigCPtr, Index), true);
    return ret;
  }

  public void SetCurv(int Index, gp_Vec Curv) {
    // Stores a 3D curvature vector at the given index through the native setter, then rethrows any
    // pending native error.
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv(swigCPtr, Index, gp_Vec.getCPtr(Curv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Curv(int Index) {
    // Returns a new owning gp_Vec wrapper for each call.
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv(swigCPtr, Index), true);
    return ret;
  }

  public void SetCurv2d(int Index, gp_Vec2d Curv2d) {
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv2d(swigCPtr, Index, gp_Vec2d.getCPtr(Curv2d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec2d Curv2d(int Index) {
    gp_Vec2d ret = new gp_Vec2d(OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv2d(swigCPtr, Index), true);
    return ret;
  }

  public bool IsTangencyPoint() {
    // The answer comes entirely from the native object's state, so it reflects tangents set
    // through constructors or SetTang.
    bool ret = OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsTangencyPoint(swigCPtr);
    return ret;
  }

  public bool IsCurvaturePoint() {
    // The value is read from the native object, as with the tangency query.
    bool ret = OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsCurvaturePoint(swigCPtr);
    return ret;
  }

  public override void Dump(SWIGTYPE_p_Standard_OStream o) {
    // The stream arrives as an opaque handle. This override forwards to this class's own native
    // Dump, not to the base one.
    OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
