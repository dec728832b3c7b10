/*
 * Wraps a native dictionary variable object that holds a schema number and a string value. Each
 * accessor goes to OCCwrapCSharpPINVOKE with this wrapper's native handle, and Dispose frees the
 * native object once before deferring to the DxfSection_NgEntity base.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_DictionaryVar : DxfSection_NgEntity {
  internal DxfEnt_DictionaryVar(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_DictionaryVar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, so Dispose on this wrapper deletes it.
  /// </summary>
  public
   DxfEnt_DictionaryVar() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_DictionaryVar(), true) {
  }

  public int GetSchemaNumber() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_GetSchemaNumber(swigCPtr);
  }

  public void SetSchemaNumber(int aSchemaNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_SetSchemaNumber(swigCPtr, aSchemaNumber);
  }

  public TCollection.TCollection_HAsciiString GetValue() {
    // Returns a new string wrapper that owns the returned native pointer.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_GetValue(swigCPtr), true);
  }

  public void SetValue(TCollection.TCollection_HAsciiString aValue) {
    OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_SetValue(swigCPtr, Standard.Standard_Transient.getCPtr(aValue));
    // Rethrows any exception the native SetValue left pending, so the error surfaces from SetValue
    // itself.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
  
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_get_type_name();
    return ret;
  }

  public new static DxfEnt_DictionaryVar DownCast(Standard.Standard_Transient T) {
  
    DxfEnt_DictionaryVar ret = new DxfEnt_DictionaryVar(OCCwrapCSharpPINVOKE.DxfEnt_DictionaryVar_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
