/*
 * Gives C# access to a native text entity: every accessor passes this wrapper's native handle to a
 * matching OCCwrapCSharpPINVOKE entry point, so all entity state lives on the native side and the
 * class keeps only the inherited handle and ownership flag. Getters that return objects build a
 * new owning wrapper on each call. Setters that take objects pass the argument's native pointer
 * and then rethrow any exception the native layer queued. Dispose releases the native object at
 * most once and then calls the base class.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_MText : DxfSection_Entity {
/// <summary>
/// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and both go
/// straight to the base constructor.
/// </summary>
internal DxfEnt_MText(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    // Locking the instance stops two concurrent Dispose calls from both seeing a live handle and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose never reaches the
          // delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MText(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block; any accessor called
        // afterwards passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // By the time the base Dispose runs, the handle and ownership flag here are already reset.
      base.Dispose();
    }
}
/// <summary>
/// Allocates a fresh native entity and marks it owned, so this wrapper's Dispose deletes it.
/// </summary>
public DxfEnt_MText() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MText(), true) {
}

public gp.gp_Pnt GetPosition() {
    // The result is wrapped with ownership true, so disposing the returned point deletes the
    // native object this call handed back.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetPosition(swigCPtr), true);
}

public void SetPosition(gp.gp_Pnt aPosition) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetPosition(swigCPtr, gp.gp_Pnt.getCPtr(aPosition));
    // Object setters check for an exception the native layer queued during the call and rethrow it
    // here; the numeric setters make no such check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public double GetHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetHeight(swigCPtr);
}

public void SetHeight(double aHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetHeight(swigCPtr, aHeight);
}

public double GetRectWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetRectWidth(swigCPtr);
}

public void SetRectWidth(double aRectWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetRectWidth(swigCPtr, aRectWidth);
}

/// <summary>
/// Attachment point, direction and line spacing style travel as raw ints, with no range check on
/// this side.
/// </summary>
public int GetAttachPoint() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetAttachPoint(swigCPtr);
}

public void SetAttachPoint(int aAttachPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetAttachPoint(swigCPtr, aAttachPoint);
}

public int GetDirection() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetDirection(swigCPtr);
}

public void SetDirection(int aDirection) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetDirection(swigCPtr, aDirection);
}

/// <summary>
/// Text and style each come back as a new owning string wrapper per call.
/// </summary>
public TCollection.TCollection_HAsciiString GetText() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetText(swigCPtr), true);
}

public void SetText(TCollection.TCollection_HAsciiString aText) {
    // The string wrapper is passed through the Standard_Transient getCPtr, which supplies its
    // native pointer.
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetText(swigCPtr, Standard.Standard_Transient.getCPtr(aText));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The extended text comes back as an opaque owning handle wrapper that can be passed back to
/// SetExtText.
/// </summary>
public SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString GetExtText() {
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetExtText(swigCPtr), true);
}

public void SetExtText(SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString aExtText) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetExtText(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(aExtText));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public TCollection.TCollection_HAsciiString GetStyle() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetStyle(swigCPtr), true);
}

public void SetStyle(TCollection.TCollection_HAsciiString aStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetStyle(swigCPtr, Standard.Standard_Transient.getCPtr(aStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetExtrusionDir(swigCPtr), true);
}

public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public gp.gp_Pnt GetXAxis() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MText_GetXAxis(swigCPtr), true);
}

public void SetXAxis(gp.gp_Pnt aXAxis) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetXAxis(swigCPtr, gp.gp_Pnt.getCPtr(aXAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public double GetCharWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetCharWidth(swigCPtr);
}

public void SetCharWidth(double aCharWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetCharWidth(swigCPtr, aCharWidth);
}

public double GetRectHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetRectHeight(swigCPtr);
}

public void SetRectHeight(double aRectHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetRectHeight(swigCPtr, aRectHeight);
}

public double GetAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetAngle(swigCPtr);
}

public void SetAngle(double aAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetAngle(swigCPtr, aAngle);
}

public int GetLineSpacingStyle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetLineSpacingStyle(swigCPtr);
}

public void SetLineSpacingStyle(int aLineSpacingStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetLineSpacingStyle(swigCPtr, aLineSpacingStyle);
}

public double GetLineSpacingFactor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_GetLineSpacingFactor(swigCPtr);
}

public void SetLineSpacingFactor(double aLineSpacingFactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MText_SetLineSpacingFactor(swigCPtr, aLineSpacingFactor);
}

/// <summary>
/// Static, so it needs no instance; it returns the native type name.
/// </summary>
public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MText_get_type_name();
}

public static DxfEnt_MText DownCast(Standard.Standard_Transient T) {
    // The owning wrapper is built before the pending-exception check, so if the native cast raised
    // an error this wrapper is dropped and the exception is thrown instead.
    DxfEnt_MText ret = new DxfEnt_MText(OCCwrapCSharpPINVOKE.DxfEnt_MText_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
