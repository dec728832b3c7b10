/*
 * Wraps a native text-attribute entity: geometry (two alignment points, an extrusion direction),
 * text layout doubles (height, rotation, relative X, oblique angle, thickness), four strings
 * (default value, style name, prompt, tag) and several integer flag and justification fields.
 * Every accessor forwards through OCCwrapCSharpPINVOKE on the wrapped pointer. Getters for points,
 * vectors and strings return new owning wrappers; their setters pass the argument's pointer and
 * rethrow any native error. Dispose deletes the native object only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_AttDef : DxfSection_Entity {
  internal DxfEnt_AttDef(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owning wrappers; ownership is cleared first so a second Dispose, finding
          // a zero handle, skips this.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_AttDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a fresh native object; fields start at whatever the native constructor sets.
  /// </summary>
  public DxfEnt_AttDef() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_AttDef(), true) {
  }

  public double GetThickness() {
    // Doubles such as thickness move through unchanged, with no pending-exception check.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetThickness(swigCPtr);
  }

  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetThickness(swigCPtr, aThickness);
  }

  public gp.gp_Pnt GetFirstAlignPoint() {
    // Each call returns a new owning gp_Pnt wrapper around the native result, so two calls give
    // two distinct managed objects.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetFirstAlignPoint(swigCPtr), true);
  }

  public void SetFirstAlignPoint(gp.gp_Pnt aFirstAlignPoint) {
    // Only the point's pointer is passed; the caller's wrapper keeps its own ownership.
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetFirstAlignPoint(swigCPtr, gp.gp_Pnt.getCPtr(aFirstAlignPoint));
    // An error recorded by the native setter is rethrown here, once the call has returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetTextHeight(swigCPtr);
  }

  public void SetTextHeight(double aTextHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetTextHeight(swigCPtr, aTextHeight);
  }

  public TCollection.TCollection_HAsciiString GetDefaultValue() {
    // The string comes back wrapped as owning; disposing it does not affect this entity wrapper.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetDefaultValue(swigCPtr), true);
  }

  public void SetDefaultValue(TCollection.TCollection_HAsciiString aDefaultValue) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetDefaultValue(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aDefaultValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextRotation() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetTextRotation(swigCPtr);
  }

  public void SetTextRotation(double aTextRotation) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetTextRotation(swigCPtr, aTextRotation);
  }

  public double GetRelativeX() {
    // Like the other layout doubles, stored as given, with no range check on this side.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetRelativeX(swigCPtr);
  }

  public void SetRelativeX(double aRelativeX) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetRelativeX(swigCPtr, aRelativeX);
  }

  public double GetObliqueAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetObliqueAngle(swigCPtr);
  }

  public void SetObliqueAngle(double aObliqueAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetObliqueAngle(swigCPtr, aObliqueAngle);
  }

  public TCollection.TCollection_HAsciiString GetTextStyleName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetTextStyleName(swigCPtr), true);
  }

  public void SetTextStyleName(TCollection.TCollection_HAsciiString aTextStyleName) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetTextStyleName(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aTextStyleName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTextGenFlags() {
    // The flags travel as a single int; no bits are tested or masked here.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetTextGenFlags(swigCPtr);
  }

  public void SetTextGenFlags(int aTextGenFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetTextGenFlags(swigCPtr, aTextGenFlags);
  }

  public int GetHTextJustif() {
    // Horizontal and vertical justification are separate ints, set by SetHTextJustif and
    // SetVTextJustif, and nothing here keeps them consistent.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetHTextJustif(swigCPtr);
  }

  public void SetHTextJustif(int aHTextJustif) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetHTextJustif(swigCPtr, aHTextJustif);
  }

  public gp.gp_Pnt GetSecondAlignPoint() {
    // Behaves like GetFirstAlignPoint: a new owning wrapper on every call.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetSecondAlignPoint(swigCPtr), true);
  }

  public void SetSecondAlignPoint(gp.gp_Pnt aSecondAlignPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetSecondAlignPoint(swigCPtr, gp.gp_Pnt.getCPtr(aSecondAlignPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    // Returned as a gp_XYZ, not a gp_Pnt; this wrapper applies no normalisation.
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    // Passes the vector's pointer; a recorded native error is thrown by the check below.
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetPromptString() {
    // Prompt and tag are independent strings, each read and written through its own native entry
    // point.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetPromptString(swigCPtr), true);
  }

  public void SetPromptString(TCollection.TCollection_HAsciiString aPromptString) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetPromptString(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aPromptString));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetTagString() {
    // A new owning string wrapper is built on each call.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetTagString(swigCPtr), true);
  }

  public void SetTagString(TCollection.TCollection_HAsciiString aTagString) {
    // Errors from storing the tag surface through the check below, as with the other string
    // setters.
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetTagString(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aTagString));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetAttributeFlags() {
    // Stored and returned as a plain int; no flag values are checked here.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetAttributeFlags(swigCPtr);
  }

  public void SetAttributeFlags(int aAttributeFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetAttributeFlags(swigCPtr, aAttributeFlags);
  }

  public int GetFieldLength() {
    // The length is not tied to any of the strings by this wrapper; setting one leaves the others
    // unchanged.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetFieldLength(swigCPtr);
  }

  public void SetFieldLength(int aFieldLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetFieldLength(swigCPtr, aFieldLength);
  }

  public int GetVTextJustif() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_GetVTextJustif(swigCPtr);
  }

  public void SetVTextJustif(int aVTextJustif) {
    OCCwrapCSharpPINVOKE.DxfEnt_AttDef_SetVTextJustif(swigCPtr, aVTextJustif);
  }

  public static new string get_type_name() {
    // Hidden with new, so the class named in the call decides which native type name is returned.
    return OCCwrapCSharpPINVOKE.DxfEnt_AttDef_get_type_name();
  }

  public static new DxfEnt_AttDef DownCast(Standard.Standard_Transient T) {
    // The cast result becomes an owning wrapper before pending native errors are checked and
    // thrown.
    DxfEnt_AttDef ret = new DxfEnt_AttDef(OCCwrapCSharpPINVOKE.DxfEnt_AttDef_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
