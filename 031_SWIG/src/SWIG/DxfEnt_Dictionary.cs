/*
 * Wraps a native DXF dictionary object that holds two integer flags and a sequence of entries,
 * routing every accessor through OCCwrapCSharpPINVOKE with this wrapper's native handle. It
 * derives from DxfSection_NgEntity rather than DxfSection_Entity, so Dispose ends in that base's
 * Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Dictionary : DxfSection_NgEntity {
  internal DxfEnt_Dictionary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the native delete means a repeated Dispose only resets the
          // handle and never deletes twice.
          swigCMemOwn = false;

          OCCwrapCSharpPINVOKE.delete_DxfEnt_Dictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
   DxfEnt_Dictionary() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Dictionary(), true) {
  }

  public int GetHardOwnerFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_GetHardOwnerFlag(swigCPtr);
  }

  public void SetHardOwnerFlag(int aHardOwnerFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_SetHardOwnerFlag(swigCPtr, aHardOwnerFlag);
  }

  public int GetCloningFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_GetCloningFlag(swigCPtr);
  }

  public void SetCloningFlag(int aCloningFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_SetCloningFlag(swigCPtr, aCloningFlag);
  }

  public DxfEnt_HSequenceOfDictionaryEntry GetDictionaryEntries() {
    // The sequence comes back as a new wrapper that owns the returned native pointer and must be
    // disposed separately from this dictionary wrapper.
    return new DxfEnt_HSequenceOfDictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_GetDictionaryEntries(swigCPtr), true);
  }

  public void SetDictionaryEntries(DxfEnt_HSequenceOfDictionaryEntry aDictionaryEntries) {
    // Only the sequence's native handle is passed; the pending-exception check then rethrows any
    // error the native setter recorded.
    OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_SetDictionaryEntries(swigCPtr, DxfEnt_HSequenceOfDictionaryEntry.getCPtr(aDictionaryEntries));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_get_type_name();
    return ret;
  }

  public new static DxfEnt_Dictionary DownCast(Standard.Standard_Transient T) {
    
    DxfEnt_Dictionary ret = new DxfEnt_Dictionary(OCCwrapCSharpPINVOKE.DxfEnt_Dictionary_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
