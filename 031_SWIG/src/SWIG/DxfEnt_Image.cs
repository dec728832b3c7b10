/*
 * Exposes the fields of a native image entity to .NET as getter and setter pairs, each forwarding
 * straight to an OCCwrapCSharpPINVOKE call on the wrapped handle. Point and size values cross the
 * boundary as gp_XYZ or gp_XY wrappers, and every other field crosses as a plain int. The
 * wrapper's lifetime follows the same scheme as its siblings: the public constructor owns the
 * native object, and Dispose releases it before calling the base Dispose. DownCast lets a generic
 * Standard_Transient handle be viewed as this type.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

using Standard;
using gp;

public class DxfEnt_Image : DxfSection_Entity {
  internal DxfEnt_Image(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls, so only one of them can observe the ownership
    // flag as true and run the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after the native release keeps the finalizer from attempting a
      // second delete.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The true flag makes this wrapper responsible for deleting the native object that
  /// new_DxfEnt_Image returns.
  /// </summary>
  public DxfEnt_Image() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Image(), true) {
  }

  public int GetClassVersion() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetClassVersion(swigCPtr);
  }

  public void SetClassVersion(int aClassVersion) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetClassVersion(swigCPtr, aClassVersion);
  }

  public gp_XYZ GetInsertionPoint() {
    // The returned gp_XYZ is built with the ownership flag set to true, so the caller's wrapper
    // controls the native copy's lifetime, independent of this entity.
    return new gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Image_GetInsertionPoint(swigCPtr), true);
  }

  public void SetInsertionPoint(gp_XYZ aInsertionPoint) {
    // Setters that take an object argument check the pending-exception slot after the call,
    // because the native side reports errors there instead of throwing across the boundary.
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetInsertionPoint(swigCPtr, gp_XYZ.getCPtr(aInsertionPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ GetUVector() {
    return new gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Image_GetUVector(swigCPtr), true);
  }

  public void SetUVector(gp_XYZ aUVector) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetUVector(swigCPtr, gp_XYZ.getCPtr(aUVector));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ GetVVector() {
    return new gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Image_GetVVector(swigCPtr), true);
  }

  public void SetVVector(gp_XYZ aVVector) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetVVector(swigCPtr, gp_XYZ.getCPtr(aVVector));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XY GetImageSize() {
    return new gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_Image_GetImageSize(swigCPtr), true);
  }

  public void SetImageSize(gp_XY aImageSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetImageSize(swigCPtr, gp_XY.getCPtr(aImageSize));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer fields pass through unchanged; the wrapper does no range checking, so any int value
  /// reaches the native setter as given.
  /// </summary>
  public int GetImagedefObject() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetImagedefObject(swigCPtr);
  }

  public void SetImagedefObject(int aImagedefObject) {
    // Unlike the object-taking setters, the int setters do not check the pending-exception slot
    // after the call.
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetImagedefObject(swigCPtr, aImagedefObject);
  }

  public int GetDisplayProperties() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetDisplayProperties(swigCPtr);
  }

  public void SetDisplayProperties(int aDisplayProperties) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetDisplayProperties(swigCPtr, aDisplayProperties);
  }

  public int GetClippingState() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetClippingState(swigCPtr);
  }

  public void SetClippingState(int aClippingState) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetClippingState(swigCPtr, aClippingState);
  }

  public int GetBrightness() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetBrightness(swigCPtr);
  }

  public void SetBrightness(int aBrightness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetBrightness(swigCPtr, aBrightness);
  }

  public int GetContrast() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetContrast(swigCPtr);
  }

  public void SetContrast(int aContrast) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetContrast(swigCPtr, aContrast);
  }

  public int GetFade() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetFade(swigCPtr);
  }

  public void SetFade(int aFade) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetFade(swigCPtr, aFade);
  }

  public int GetImagedefReactor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetImagedefReactor(swigCPtr);
  }

  public void SetImagedefReactor(int aImagedefReactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetImagedefReactor(swigCPtr, aImagedefReactor);
  }

  public int GetClipBoundaryType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetClipBoundaryType(swigCPtr);
  }

  public void SetClipBoundaryType(int aClipBoundaryType) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetClipBoundaryType(swigCPtr, aClipBoundaryType);
  }

  public int GetClipBndVertNumber() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_GetClipBndVertNumber(swigCPtr);
  }

  public void SetClipBndVertNumber(int aClipBndVertNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetClipBndVertNumber(swigCPtr, aClipBndVertNumber);
  }

  public gp_XY GetClipBoundaryVertex() {
    // Only a single gp_XY is returned here, even though GetClipBndVertNumber holds a count of
    // vertices.
    return new gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_Image_GetClipBoundaryVertex(swigCPtr), true);
  }

  public void SetClipBoundaryVertex(gp_XY aClipBoundaryVertex) {
    OCCwrapCSharpPINVOKE.DxfEnt_Image_SetClipBoundaryVertex(swigCPtr, gp_XY.getCPtr(aClipBoundaryVertex));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is static and asks the native side for the type name, so it can be called without
  /// an instance.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Image_get_type_name();
  }

  public static new DxfEnt_Image DownCast(Standard_Transient T) {
    // The wrapper is created with ownership before the pending-exception check, so a failed cast
    // throws after the wrapper already exists.
    DxfEnt_Image ret = new DxfEnt_Image(OCCwrapCSharpPINVOKE.DxfEnt_Image_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
