/*
 * Gives managed code access to a native entity object: every getter and setter forwards to an
 * OCCwrapCSharpPINVOKE entry point with the wrapped pointer, so the managed side keeps only that
 * pointer and an ownership flag. Instances come from the public constructor, which creates and
 * owns a new native object, or from DownCast. Dispose deletes the native object only when owned
 * and then zeroes the pointer.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_AcDbDictionaryWDflt : DxfSection_NgEntity {
  /// <summary>
  /// Wraps a pointer that already exists; cMemoryOwn decides whether Dispose will delete the native
  /// object.
  /// </summary>
  internal DxfEnt_AcDbDictionaryWDflt(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    // The lock stops two threads from both seeing the owner flag set and deleting the native
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so calling Dispose twice deletes once: the
          // second call finds a zero handle and goes straight to SuppressFinalize and the base
          // cleanup.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_AcDbDictionaryWDflt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_AcDbDictionaryWDflt() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_AcDbDictionaryWDflt(), true) {
  }

  public int GetCloningFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_GetCloningFlag(swigCPtr);
  }

  public void SetCloningFlag(int aCloningFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_SetCloningFlag(swigCPtr, aCloningFlag);
  }

  public TCollection.TCollection_HAsciiString GetEntryName() {
    // The returned wrapper is marked as owning its pointer, so disposing it runs that wrapper's
    // own delete.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_GetEntryName(swigCPtr), true);
  }

  public void SetEntryName(TCollection.TCollection_HAsciiString aEntryName) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_SetEntryName(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aEntryName));
    // Any error the native call recorded while storing the name is thrown here as a managed
    // exception, after the call has returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetEntryObjectID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_GetEntryObjectID(swigCPtr);
  }

  public void SetEntryObjectID(int aEntryObjectID) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_SetEntryObjectID(swigCPtr, aEntryObjectID);
  }

  public int GetDefaultObjectID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_GetDefaultObjectID(swigCPtr);
  }

  public void SetDefaultObjectID(int aDefaultObjectID) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_SetDefaultObjectID(swigCPtr, aDefaultObjectID);
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_get_type_name();
  }

  public static new DxfEnt_AcDbDictionaryWDflt DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped as owning before the pending-exception check, so an error from
    // the native cast still surfaces as a throw rather than a returned wrapper.
    DxfEnt_AcDbDictionaryWDflt ret = new DxfEnt_AcDbDictionaryWDflt(OCCwrapCSharpPINVOKE.DxfEnt_AcDbDictionaryWDflt_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
