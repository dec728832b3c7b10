/*
 * Wraps a native viewport entity and exposes its layout, view, snap, grid, clipping, rendering,
 * coordinate-system and table-record settings as get and set pairs. Every call passes the wrapped
 * pointer to a matching native function in OCCwrapCSharpPINVOKE. Point, vector and string results
 * are returned as new owning wrappers, while int and double values are copied. Setters that take
 * object arguments rethrow any pending native exception afterwards. Numeric setters forward their
 * value unchanged, so any range or consistency rules are left to native code. Dispose deletes the
 * native viewport only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_ViewPort : DxfSection_Entity {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native viewport; a false value leaves that
  /// deletion to whoever owns the pointer.
  /// </summary>
  internal DxfEnt_ViewPort(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so calling Dispose again cannot delete
          // the viewport a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_ViewPort(swigCPtr);
        }
        // Resetting the handle to zero makes later Dispose calls do nothing native, and any
        // accessor called afterwards passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed because the native object is already released or not owned by
      // this wrapper.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native viewport and takes ownership of it.
  /// </summary>
  public DxfEnt_ViewPort() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_ViewPort(), true) {
  }

  public gp.gp_Pnt GetCenterPoint() {
    // A new owning gp_Pnt is built on every call; changing it does not change the viewport unless
    // it is passed back to SetCenterPoint.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetCenterPoint(swigCPtr), true);
    return ret;
  }

  public void SetCenterPoint(gp.gp_Pnt aCenterPoint) {
    // Any native error raised while setting the point is rethrown here as a managed exception.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetCenterPoint(swigCPtr, gp.gp_Pnt.getCPtr(aCenterPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetWidth() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetWidth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Width and height are independent doubles sent as given; nothing here checks that they are
  /// positive.
  /// </summary>
  public void SetWidth(double aWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetWidth(swigCPtr, aWidth);
  }

  public double GetHeight() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetHeight(swigCPtr);
    return ret;
  }

  public void SetHeight(double aHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetHeight(swigCPtr, aHeight);
  }

  public int GetViewportStatus() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewportStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Status is a plain int and is not interpreted by this wrapper.
  /// </summary>
  public void SetViewportStatus(int aViewportStatus) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewportStatus(swigCPtr, aViewportStatus);
  }

  public int GetViewportID() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewportID(swigCPtr);
    return ret;
  }

  public void SetViewportID(int aViewportID) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewportID(swigCPtr, aViewportID);
  }

  public gp.gp_XY GetViewCenterPoint() {
    // View center is a two-component gp_XY, unlike the three-component gp_Pnt used for the center
    // point.
    gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewCenterPoint(swigCPtr), true);
    return ret;
  }

  public void SetViewCenterPoint(gp.gp_XY aViewCenterPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewCenterPoint(swigCPtr, gp.gp_XY.getCPtr(aViewCenterPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetSnapBasePoint() {
    gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetSnapBasePoint(swigCPtr), true);
    return ret;
  }

  public void SetSnapBasePoint(gp.gp_XY aSnapBasePoint) {
    // The base point's native pointer is passed, and any pending native exception is rethrown
    // after the call.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetSnapBasePoint(swigCPtr, gp.gp_XY.getCPtr(aSnapBasePoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetSnapSpacing() {
    gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetSnapSpacing(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Spacing is passed as given; for example, a zero component is not rejected on the managed side.
  /// </summary>
  public void SetSnapSpacing(gp.gp_XY aSnapSpacing) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetSnapSpacing(swigCPtr, gp.gp_XY.getCPtr(aSnapSpacing));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetGridSpacing() {
    gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetGridSpacing(swigCPtr), true);
    return ret;
  }

  public void SetGridSpacing(gp.gp_XY aGridSpacing) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetGridSpacing(swigCPtr, gp.gp_XY.getCPtr(aGridSpacing));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetViewDirection() {
    // Returns the direction as an owning gp_XYZ; this method does not normalize it.
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewDirection(swigCPtr), true);
    return ret;
  }

  public void SetViewDirection(gp.gp_XYZ aViewDirection) {
    // The vector is passed without normalization, so its length reaches native code as supplied.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewDirection(swigCPtr, gp.gp_XYZ.getCPtr(aViewDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetViewTargetPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewTargetPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The target is a full three-dimensional gp_Pnt, and native errors from the call are rethrown.
  /// </summary>
  public void SetViewTargetPoint(gp.gp_Pnt aViewTargetPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewTargetPoint(swigCPtr, gp.gp_Pnt.getCPtr(aViewTargetPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLensLength() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetLensLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lens length is sent as a raw double with no unit conversion here.
  /// </summary>
  public void SetLensLength(double aLensLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetLensLength(swigCPtr, aLensLength);
  }

  public double GetFrontClipPlane() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetFrontClipPlane(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Front and back clip values are set separately; no ordering between them is enforced here.
  /// </summary>
  public void SetFrontClipPlane(double aFrontClipPlane) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetFrontClipPlane(swigCPtr, aFrontClipPlane);
  }

  public double GetBackClipPlane() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetBackClipPlane(swigCPtr);
    return ret;
  }

  public void SetBackClipPlane(double aBackClipPlane) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetBackClipPlane(swigCPtr, aBackClipPlane);
  }

  public double GetViewHeight() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewHeight(swigCPtr);
    return ret;
  }

  public void SetViewHeight(double aViewHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewHeight(swigCPtr, aViewHeight);
  }

  public double GetSnapAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetSnapAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Snap and twist angles are passed as raw doubles; this wrapper does not convert units or wrap
  /// the value into a range.
  /// </summary>
  public void SetSnapAngle(double aSnapAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetSnapAngle(swigCPtr, aSnapAngle);
  }

  public double GetTwistAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetTwistAngle(swigCPtr);
    return ret;
  }

  public void SetTwistAngle(double aTwistAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetTwistAngle(swigCPtr, aTwistAngle);
  }

  public int GetCircleZoomPercent() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetCircleZoomPercent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The zoom percent is a plain int; for example, 100 is forwarded as 100 with no scaling here.
  /// </summary>
  public void SetCircleZoomPercent(int aCircleZoomPercent) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetCircleZoomPercent(swigCPtr, aCircleZoomPercent);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetFrozenLayerObjectIDs() {
    // Returns an owning wrapper around a handle to an integer sequence; disposing it releases only
    // that handle wrapper.
    SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetFrozenLayerObjectIDs(swigCPtr), true);
    return ret;
  }

  public void SetFrozenLayerObjectIDs(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aFrozenLayerObjectIDs) {
    // The sequence handle's native pointer is passed, and any pending native exception is rethrown
    // afterwards.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetFrozenLayerObjectIDs(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aFrozenLayerObjectIDs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetViewportStatusFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetViewportStatusFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These status flags are a separate int from the viewport status, with their own native accessor
  /// pair.
  /// </summary>
  public void SetViewportStatusFlags(int aViewportStatusFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetViewportStatusFlags(swigCPtr, aViewportStatusFlags);
  }

  public int GetClipBoundary() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetClipBoundary(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The clip boundary is stored as an int value, not as a geometric object.
  /// </summary>
  public void SetClipBoundary(int aClipBoundary) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetClipBoundary(swigCPtr, aClipBoundary);
  }

  public TCollection.TCollection_HAsciiString GetPlotStyleSheet() {
    // Each call returns a new owning string wrapper.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetPlotStyleSheet(swigCPtr), true);
    return ret;
  }

  public void SetPlotStyleSheet(TCollection.TCollection_HAsciiString aPlotStyleSheet) {
    // The string is passed as its Standard_Transient base pointer; native errors are rethrown
    // after the call.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetPlotStyleSheet(swigCPtr, Standard.Standard_Transient.getCPtr(aPlotStyleSheet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetRenderMode() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetRenderMode(swigCPtr);
    return ret;
  }

  public void SetRenderMode(int aRenderMode) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetRenderMode(swigCPtr, aRenderMode);
  }

  public int GetUCSViewportFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetUCSViewportFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two UCS flags are independent ints, each forwarded as given.
  /// </summary>
  public void SetUCSViewportFlag(int aUCSViewportFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetUCSViewportFlag(swigCPtr, aUCSViewportFlag);
  }

  public int GetUCSOriginFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetUCSOriginFlag(swigCPtr);
    return ret;
  }

  public void SetUCSOriginFlag(int aUCSOriginFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetUCSOriginFlag(swigCPtr, aUCSOriginFlag);
  }

  public gp.gp_Pnt GetUCSOrigin() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetUCSOrigin(swigCPtr), true);
    return ret;
  }

  public void SetUCSOrigin(gp.gp_Pnt aUCSOrigin) {
    // The origin's native pointer is passed, and any pending native exception is rethrown.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetUCSOrigin(swigCPtr, gp.gp_Pnt.getCPtr(aUCSOrigin));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetUCSXAxis() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetUCSXAxis(swigCPtr), true);
    return ret;
  }

  public void SetUCSXAxis(gp.gp_XYZ aUCSXAxis) {
    // The X and Y axes are set separately, and nothing here checks that they are unit length or
    // perpendicular.
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetUCSXAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSXAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetUCSYAxis() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetUCSYAxis(swigCPtr), true);
    return ret;
  }

  public void SetUCSYAxis(gp.gp_XYZ aUCSYAxis) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetUCSYAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSYAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTableRecordID() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetTableRecordID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Record IDs are plain ints; this wrapper does not check that they refer to an existing record.
  /// </summary>
  public void SetTableRecordID(int aTableRecordID) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetTableRecordID(swigCPtr, aTableRecordID);
  }

  public int GetBaseUCSTableRecordID() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetBaseUCSTableRecordID(swigCPtr);
    return ret;
  }

  public void SetBaseUCSTableRecordID(int aBaseUCSTableRecordID) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetBaseUCSTableRecordID(swigCPtr, aBaseUCSTableRecordID);
  }

  public int GetOrthoType() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetOrthoType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The ortho type is forwarded as a raw int, with no managed-side check of its value.
  /// </summary>
  public void SetOrthoType(int aOrthoType) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetOrthoType(swigCPtr, aOrthoType);
  }

  public double GetElevation() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_GetElevation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Elevation is a raw double passed unchanged.
  /// </summary>
  public void SetElevation(double aElevation) {
    OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_SetElevation(swigCPtr, aElevation);
  }

  public static string get_type_name() {
    // Static, so no viewport instance is needed to read the native type name.
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_get_type_name();
    return ret;
  }

  public static DxfEnt_ViewPort DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as an owner before the pending-exception check, and that check
    // rethrows any native error from the cast.
    DxfEnt_ViewPort ret = new DxfEnt_ViewPort(OCCwrapCSharpPINVOKE.DxfEnt_ViewPort_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
