/*
 * Wraps a native object that holds a comment sequence and a sequence of sections. The accessors
 * read and replace those two members on the native object through OCCwrapCSharpPINVOKE. Ownership
 * and disposal follow the same pattern as the other wrappers: the handle is zeroed once released.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_DxfFile : Standard.Standard_Transient {
  internal DxfSection_DxfFile(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only when this wrapper owns the native object. Clearing the ownership
          // flag first stops a repeated Dispose from deleting it again.
          OCCwrapCSharpPINVOKE.delete_DxfSection_DxfFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_DxfFile() : this(OCCwrapCSharpPINVOKE.new_DxfSection_DxfFile(), true) {
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning wrapper, so callers should dispose each
  /// result.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString GetComment() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DxfFile_GetComment(swigCPtr), true);
    return ret;
  }

  public void SetComment(SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString aComment) {
    // The pending-exception check after the call turns an error recorded on the native side into a
    // C# exception.
    OCCwrapCSharpPINVOKE.DxfSection_DxfFile_SetComment(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(aComment));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfObject GetSections() {
    DxfSection_HSequenceOfObject ret = new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_DxfFile_GetSections(swigCPtr), true);
    return ret;
  }

  public void SetSections(DxfSection_HSequenceOfObject aSections) {
    OCCwrapCSharpPINVOKE.DxfSection_DxfFile_SetSections(swigCPtr, DxfSection_HSequenceOfObject.getCPtr(aSections));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfSection_DxfFile_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns as owned, then rethrows any pending native
  /// exception.
  /// </summary>
  public static DxfSection_DxfFile DownCast(Standard.Standard_Transient T) {
    DxfSection_DxfFile ret = new DxfSection_DxfFile(OCCwrapCSharpPINVOKE.DxfSection_DxfFile_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
