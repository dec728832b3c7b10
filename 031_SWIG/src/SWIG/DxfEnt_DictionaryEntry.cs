/*
 * Wraps a native dictionary entry, a transient object that pairs a name string with three integer
 * object IDs, each read and written through OCCwrapCSharpPINVOKE using this wrapper's native
 * handle. It derives directly from Standard_Transient, so DownCast accepts any transient wrapper,
 * and Dispose passes on to the Standard_Transient base.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_DictionaryEntry : Standard.Standard_Transient {
  internal DxfEnt_DictionaryEntry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Under a lock on this instance, deletes the native entry only when this wrapper owns it, then
  /// clears the handle so later calls do nothing native.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;

          OCCwrapCSharpPINVOKE.delete_DxfEnt_DictionaryEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
   DxfEnt_DictionaryEntry() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_DictionaryEntry(), true) {
  }

  public TCollection.TCollection_HAsciiString GetEntryName() {
    // The name string wrapper receives ownership of the returned native pointer.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_GetEntryName(swigCPtr), true);
  }

  public void SetEntryName(TCollection.TCollection_HAsciiString aEntryName) {
    // The string is passed by its transient native handle, and any exception the native setter
    // left pending is rethrown afterwards.
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_SetEntryName(swigCPtr, Standard.Standard_Transient.getCPtr(aEntryName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetEntryObjectID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_GetEntryObjectID(swigCPtr);
  }

  public void SetEntryObjectID(int aEntryObjectID) {
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_SetEntryObjectID(swigCPtr, aEntryObjectID);
  }

  public int GetEntryObjectID360() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_GetEntryObjectID360(swigCPtr);
  }

  public void SetEntryObjectID360(int aEntryObjectID360) {
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_SetEntryObjectID360(swigCPtr, aEntryObjectID360);
  }

  public int GetEntryObjectID370() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_GetEntryObjectID370(swigCPtr);
  }

  public void SetEntryObjectID370(int aEntryObjectID370) {
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_SetEntryObjectID370(swigCPtr, aEntryObjectID370);
  }

  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_get_type_name();
    return ret;
  }

  public new static DxfEnt_DictionaryEntry DownCast(Standard.Standard_Transient T) {
  
    // The result wrapper owns the pointer DownCast returns; a zero pointer gives a wrapper whose
    // Dispose does nothing native.
    DxfEnt_DictionaryEntry ret = new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_DictionaryEntry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
