/*
 * Wraps a native DXF attribute entity for managed code. Each accessor passes this wrapper's native
 * handle, and any argument, to a matching OCCwrapCSharpPINVOKE entry point and returns the result
 * unchanged. Points and strings come back as new wrappers that own the returned native object, and
 * setters that take a wrapped object rethrow any exception the native side left pending. Dispose
 * releases the native entity once, then hands control to the base class, and DownCast rewraps a
 * generic transient handle as this type.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Attrib : DxfSection_Entity {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose on this wrapper deletes
  /// that native object.
  /// </summary>
  internal DxfEnt_Attrib(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock on the instance keeps two threads from both passing the ownership test and deleting
  /// the same native entity twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose sees no ownership
          // and skips the native delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Attrib(swigCPtr);
        }
        // A zero handle makes any later Dispose skip this whole block, and accessors called
        // afterwards would pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native attribute entity and takes ownership of it, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public
   DxfEnt_Attrib() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Attrib(), true) {
  }

  public double GetThickness() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetThickness(swigCPtr);
  }

  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetThickness(swigCPtr, aThickness);
  }

  public gp.gp_XYZ GetStartPoint() {
    // The true flag gives the new gp_XYZ wrapper ownership of the native object the getter
    // returns, so that wrapper needs its own Dispose.
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetStartPoint(swigCPtr), true);
  }

  public void SetStartPoint(gp.gp_XYZ aStartPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetStartPoint(swigCPtr, gp.gp_XYZ.getCPtr(aStartPoint));
    // The native setter records an exception rather than throwing across the boundary, and this
    // check rethrows it as a managed exception; setters taking plain numbers skip the check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetTextHeight(swigCPtr);
  }

  public void SetTextHeight(double aTextHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetTextHeight(swigCPtr, aTextHeight);
  }

  public TCollection.TCollection_HAsciiString GetDefaultValue() {
    // As with the point getters, the string wrapper is created with ownership of the returned
    // native pointer.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetDefaultValue(swigCPtr), true);
  }

  public void SetDefaultValue(TCollection.TCollection_HAsciiString aDefaultValue) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetDefaultValue(swigCPtr, Standard.Standard_Transient.getCPtr(aDefaultValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetAttributeTag() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetAttributeTag(swigCPtr), true);
  }

  public void SetAttributeTag(TCollection.TCollection_HAsciiString aAttributeTag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetAttributeTag(swigCPtr, Standard.Standard_Transient.getCPtr(aAttributeTag));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetAttributeFlags() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetAttributeFlags(swigCPtr);
  }

  public void SetAttributeFlags(int aAttributeFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetAttributeFlags(swigCPtr, aAttributeFlags);
  }

  public int GetFieldLength() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetFieldLength(swigCPtr);
  }

  public void SetFieldLength(int aFieldLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetFieldLength(swigCPtr, aFieldLength);
  }

  public double GetTextRotation() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetTextRotation(swigCPtr);
  }

  public void SetTextRotation(double aTextRotation) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetTextRotation(swigCPtr, aTextRotation);
  }

  public double GetRelativeX() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetRelativeX(swigCPtr);
  }

  public void SetRelativeX(double aRelativeX) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetRelativeX(swigCPtr, aRelativeX);
  }

  public double GetObliqueAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetObliqueAngle(swigCPtr);
  }

  public void SetObliqueAngle(double aObliqueAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetObliqueAngle(swigCPtr, aObliqueAngle);
  }

  public TCollection.TCollection_HAsciiString GetTextStyleName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetTextStyleName(swigCPtr), true);
  }

  public void SetTextStyleName(TCollection.TCollection_HAsciiString aTextStyleName) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetTextStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aTextStyleName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTextGenFlags() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetTextGenFlags(swigCPtr);
  }

  public void SetTextGenFlags(int aTextGenFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetTextGenFlags(swigCPtr, aTextGenFlags);
  }

  public int GetHTextJustif() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetHTextJustif(swigCPtr);
  }

  public void SetHTextJustif(int aHTextJustif) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetHTextJustif(swigCPtr, aHTextJustif);
  }

  public int GetVTextJustif() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetVTextJustif(swigCPtr);
  }

  public void SetVTextJustif(int aVTextJustif) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetVTextJustif(swigCPtr, aVTextJustif);
  }

  public gp.gp_XYZ GetAlignPoint() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetAlignPoint(swigCPtr), true);
  }

  public void SetAlignPoint(gp.gp_XYZ aAlignPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetAlignPoint(swigCPtr, gp.gp_XYZ.getCPtr(aAlignPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Attrib_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Being static and marked new, this hides the base class method of the same name; which version
  /// runs depends on the class named in the call.
  /// </summary>
  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Attrib_get_type_name();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership before the exception check; if the native call hands back
  /// a zero pointer, Dispose on the result skips the delete because it tests the handle first.
  /// </summary>
  public new static DxfEnt_Attrib DownCast(Standard.Standard_Transient T) {
    DxfEnt_Attrib ret = new DxfEnt_Attrib(OCCwrapCSharpPINVOKE.DxfEnt_Attrib_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
