/*
 * Wraps a native DXF section: a name, a comment sequence, a variable sequence and an object
 * sequence. Each of these has a getter that wraps the native value with ownership and a setter
 * that passes a native pointer back. Every setter rethrows any pending native error after the
 * call. GetSubObjects overrides the DxfSection_Object version with its own native entry point.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_Section : DxfSection_Object {
  internal DxfSection_Section(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Section(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_Section() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Section(), true) {
  }

  /// <summary>
  /// The override calls the Section-specific entry point, so sections reached through a
  /// DxfSection_Object reference still use it.
  /// </summary>
  public override DxfSection_HSequenceOfObject GetSubObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Section_GetSubObjects(swigCPtr), true);
  }

  /// <summary>
  /// The comment comes back as an opaque pointer wrapper that exposes no members here; its use in
  /// this code is to be handed back to SetComment.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString GetComment() {
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Section_GetComment(swigCPtr), true);
  }

  public void SetComment(SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString aComment) {
    OCCwrapCSharpPINVOKE.DxfSection_Section_SetComment(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(aComment));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Section_GetName(swigCPtr), true);
  }

  /// <summary>
  /// The name string is passed through Standard_Transient.getCPtr instead of a string-specific
  /// converter.
  /// </summary>
  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_Section_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfVariable GetVariables() {
    return new DxfSection_HSequenceOfVariable(OCCwrapCSharpPINVOKE.DxfSection_Section_GetVariables(swigCPtr), true);
  }

  /// <summary>
  /// Passes the sequence's native pointer; any error raised on the native side is rethrown here.
  /// </summary>
  public void SetVariables(DxfSection_HSequenceOfVariable aVariables) {
    OCCwrapCSharpPINVOKE.DxfSection_Section_SetVariables(swigCPtr, DxfSection_HSequenceOfVariable.getCPtr(aVariables));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfObject GetObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Section_GetObjects(swigCPtr), true);
  }

  public void SetObjects(DxfSection_HSequenceOfObject aObjects) {
    OCCwrapCSharpPINVOKE.DxfSection_Section_SetObjects(swigCPtr, DxfSection_HSequenceOfObject.getCPtr(aObjects));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Section_get_type_name();
  }

  /// <summary>
  /// Wraps the downcast result with ownership set to true, after rethrowing any pending native
  /// error.
  /// </summary>
  public static DxfSection_Section DownCast(Standard.Standard_Transient T) {
    DxfSection_Section ret = new DxfSection_Section(OCCwrapCSharpPINVOKE.DxfSection_Section_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
