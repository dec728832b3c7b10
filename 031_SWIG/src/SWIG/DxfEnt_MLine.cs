/*
 * Wraps a native DxfEnt_MLine entity and forwards every field read and write to
 * OCCwrapCSharpPINVOKE using the handle in swigCPtr. The fields are a style name and ID, scale,
 * justification, flags, counts, a start point, an extrusion direction and a vertex sequence.
 * Integer and double fields pass by value. The name, the points and the sequence pass as native
 * pointers, and the getters for them return new wrappers that own what they point to. Dispose
 * releases the native entity only when this wrapper owns it, and it clears the handle so later
 * calls pass zero.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLine : DxfSection_Entity {
  /// <summary>
  /// The internal constructor used by getters and DownCast; the ownership flag given here is what
  /// Dispose checks before deleting.
  /// </summary>
  internal DxfEnt_MLine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the native delete so the delete runs at most once per
        // wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_MLine() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLine(), true) {
  }

  public TCollection.TCollection_HAsciiString GetStyleName() {
    // Wraps the returned string pointer as owning, so the caller disposes this
    // TCollection_HAsciiString independently of the MLine.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetStyleName(swigCPtr), true);
    return ret;
  }

  public void SetStyleName(TCollection.TCollection_HAsciiString aStyleName) {
    // The string wrapper is passed through the Standard_Transient pointer accessor; any native
    // exception raised by the set is rethrown immediately after.
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aStyleName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetStyleID() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetStyleID(swigCPtr);
    return ret;
  }

  public void SetStyleID(int aStyleID) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetStyleID(swigCPtr, aStyleID);
  }

  public double GetScale() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetScale(swigCPtr);
    return ret;
  }

  public void SetScale(double aScale) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetScale(swigCPtr, aScale);
  }

  public int GetJustification() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetJustification(swigCPtr);
    return ret;
  }

  public void SetJustification(int aJustification) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetJustification(swigCPtr, aJustification);
  }

  public int GetFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetFlags(swigCPtr);
    return ret;
  }

  public void SetFlags(int aFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetFlags(swigCPtr, aFlags);
  }

  /// <summary>
  /// The count is forwarded on its own; this wrapper does not derive it from, or update it with,
  /// the sequence given to SetVertices.
  /// </summary>
  public int GetNbVertices() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetNbVertices(swigCPtr);
    return ret;
  }

  public void SetNbVertices(int aNbVertices) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetNbVertices(swigCPtr, aNbVertices);
  }

  public int GetNbStyles() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetNbStyles(swigCPtr);
    return ret;
  }

  public void SetNbStyles(int aNbStyles) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetNbStyles(swigCPtr, aNbStyles);
  }

  public gp.gp_Pnt GetStartPoint() {
    // Each call returns a fresh owning gp_Pnt, so calling twice yields two wrappers that must each
    // be disposed.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetStartPoint(swigCPtr), true);
    return ret;
  }

  public void SetStartPoint(gp.gp_Pnt aStartPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetStartPoint(swigCPtr, gp.gp_Pnt.getCPtr(aStartPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetExtrusionDir() {
    // The extrusion direction is carried in a gp_Pnt, the same type as the start point.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  public void SetExtrusionDir(gp.gp_Pnt aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetExtrusionDir(swigCPtr, gp.gp_Pnt.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_HSequenceOfMLineVertex GetVertices() {
    DxfEnt_HSequenceOfMLineVertex ret = new DxfEnt_HSequenceOfMLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_MLine_GetVertices(swigCPtr), true);
    return ret;
  }

  public void SetVertices(DxfEnt_HSequenceOfMLineVertex aVertices) {
    // A native exception from storing the sequence is rethrown here; SetNbVertices is not called,
    // so the count is left as it was.
    OCCwrapCSharpPINVOKE.DxfEnt_MLine_SetVertices(swigCPtr, DxfEnt_HSequenceOfMLineVertex.getCPtr(aVertices));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLine_get_type_name();
    return ret;
  }

  public static DxfEnt_MLine DownCast(Standard.Standard_Transient T) {
    // Returns a new owning wrapper around the native cast of T.
    DxfEnt_MLine ret = new DxfEnt_MLine(OCCwrapCSharpPINVOKE.DxfEnt_MLine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
