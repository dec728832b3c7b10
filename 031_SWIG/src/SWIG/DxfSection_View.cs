/*
 * Presents a native view table entry to .NET as paired getters and setters for its name, flags,
 * size, camera geometry, clip planes, render settings and UCS data. Each call goes straight to an
 * OCCwrapCSharpPINVOKE function keyed on swigCPtr, and no value is cached on the managed side.
 * Getters for strings and gp points wrap the returned pointer in a new owning object. Only setters
 * taking an object argument check for a pending native exception. Dispose deletes the native
 * object once when owned, then defers to DxfSection_TabEntry.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

  public class DxfSection_View : DxfSection_TabEntry {
    /// <summary>
    /// Used by DownCast and the public constructor; the ownership flag passed here governs whether
    /// Dispose deletes the native object.
    /// </summary>
    internal DxfSection_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    public override void Dispose() {
      // The lock serializes concurrent Dispose calls on one wrapper. Setting swigCMemOwn to false
      // before delete_DxfSection_View keeps a repeated call from freeing the same native object
      // twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfSection_View(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Finalization is suppressed because the native object has already been handled.
        // base.Dispose then lets the parent classes release their own state.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native view and marks this wrapper as its owner, so disposing it frees that
    /// object.
    /// </summary>
    public DxfSection_View() : this(OCCwrapCSharpPINVOKE.new_DxfSection_View(), true) {
    }

    public TCollection.TCollection_HAsciiString GetName() {
      // Each call yields a distinct owning wrapper, so callers should dispose every returned
      // string separately.
      return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_View_GetName(swigCPtr), true);
    }

    public void SetName(TCollection.TCollection_HAsciiString aName) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
      // The native pointer of aName is passed, and any exception the native setter queued is
      // rethrown here.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetFlag() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetFlag(swigCPtr);
    }

    public void SetFlag(int aFlag) {
      // Plain int and double setters skip the pending-exception check that object-taking setters
      // perform, so the value goes to native code without any managed-side validation.
      OCCwrapCSharpPINVOKE.DxfSection_View_SetFlag(swigCPtr, aFlag);
    }

    public double GetHeight() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetHeight(swigCPtr);
    }

    public void SetHeight(double aHeight) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetHeight(swigCPtr, aHeight);
    }

    public gp.gp_XY GetCenterPoint() {
      // Each call returns a new gp_XY wrapper that owns its pointer. Changing it is not shown to
      // update this view; use SetCenterPoint to store a point.
      return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_View_GetCenterPoint(swigCPtr), true);
    }

    public void SetCenterPoint(gp.gp_XY aCenterPoint) {
      // gp_XY.getCPtr supplies the native pointer of the argument. The pending check then surfaces
      // native argument errors.
      OCCwrapCSharpPINVOKE.DxfSection_View_SetCenterPoint(swigCPtr, gp.gp_XY.getCPtr(aCenterPoint));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetWidth() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetWidth(swigCPtr);
    }

    public void SetWidth(double aWidth) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetWidth(swigCPtr, aWidth);
    }

    public gp.gp_XYZ GetDirFromTarget() {
      // Like the other gp_XYZ getters here, each call returns a freshly allocated wrapper that
      // owns its pointer.
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_View_GetDirFromTarget(swigCPtr), true);
    }

    public void SetDirFromTarget(gp.gp_XYZ aDirFromTarget) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetDirFromTarget(swigCPtr, gp.gp_XYZ.getCPtr(aDirFromTarget));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetTargetPoint() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_View_GetTargetPoint(swigCPtr), true);
    }

    public void SetTargetPoint(gp.gp_XYZ aTargetPoint) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetTargetPoint(swigCPtr, gp.gp_XYZ.getCPtr(aTargetPoint));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetLensLength() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetLensLength(swigCPtr);
    }

    public void SetLensLength(double aLensLength) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetLensLength(swigCPtr, aLensLength);
    }

    public double GetFrontClipPlane() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetFrontClipPlane(swigCPtr);
    }

    public void SetFrontClipPlane(double aFrontClipPlane) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetFrontClipPlane(swigCPtr, aFrontClipPlane);
    }

    public double GetBackClipPlane() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetBackClipPlane(swigCPtr);
    }

    public void SetBackClipPlane(double aBackClipPlane) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetBackClipPlane(swigCPtr, aBackClipPlane);
    }

    public double GetTwist() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetTwist(swigCPtr);
    }

    public void SetTwist(double aTwist) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetTwist(swigCPtr, aTwist);
    }

    public int GetViewMode() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetViewMode(swigCPtr);
    }

    public void SetViewMode(int aViewMode) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetViewMode(swigCPtr, aViewMode);
    }

    public int GetRenderMode() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetRenderMode(swigCPtr);
    }

    public void SetRenderMode(int aRenderMode) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetRenderMode(swigCPtr, aRenderMode);
    }

    public int GetIsUCSAssociated() {
      // The value is exchanged as a plain int, with no conversion or range check on this side.
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetIsUCSAssociated(swigCPtr);
    }

    public void SetIsUCSAssociated(int aIsUCSAssociated) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetIsUCSAssociated(swigCPtr, aIsUCSAssociated);
    }

    public gp.gp_XYZ GetUCSOrigin() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSOrigin(swigCPtr), true);
    }

    public void SetUCSOrigin(gp.gp_XYZ aUCSOrigin) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSOrigin(swigCPtr, gp.gp_XYZ.getCPtr(aUCSOrigin));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetUCSXAxis() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSXAxis(swigCPtr), true);
    }

    public void SetUCSXAxis(gp.gp_XYZ aUCSXAxis) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSXAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSXAxis));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetUCSYAxis() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSYAxis(swigCPtr), true);
    }

    public void SetUCSYAxis(gp.gp_XYZ aUCSYAxis) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSYAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSYAxis));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetUCSOrthoType() {
      // Like GetViewMode and GetRenderMode, this passes the native int through unchanged.
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSOrthoType(swigCPtr);
    }

    public void SetUCSOrthoType(int aUCSOrthoType) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSOrthoType(swigCPtr, aUCSOrthoType);
    }

    public double GetUCSElevation() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSElevation(swigCPtr);
    }

    public void SetUCSElevation(double aUCSElevation) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSElevation(swigCPtr, aUCSElevation);
    }

    public int GetNameID() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetNameID(swigCPtr);
    }

    public void SetNameID(int aNameID) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetNameID(swigCPtr, aNameID);
    }

    public int GetUCSID() {
      return OCCwrapCSharpPINVOKE.DxfSection_View_GetUCSID(swigCPtr);
    }

    public void SetUCSID(int aUCSID) {
      OCCwrapCSharpPINVOKE.DxfSection_View_SetUCSID(swigCPtr, aUCSID);
    }

    public static string get_type_name() {
      // Returns the native type name string and needs no instance.
      return OCCwrapCSharpPINVOKE.DxfSection_View_get_type_name();
    }

    public static DxfSection_View DownCast(Standard.Standard_Transient T) {
      // T's Standard_Transient pointer goes to the native down-cast, and the result is wrapped as
      // owning.
      DxfSection_View ret = new DxfSection_View(OCCwrapCSharpPINVOKE.DxfSection_View_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      // The pending-exception check runs before the wrapper is returned, so a native failure
      // reaches the caller as an exception.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
