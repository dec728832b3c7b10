/*
 * Wraps a native extended-record entity whose content is a single record-data object. Getters and
 * setters cross to native code through OCCwrapCSharpPINVOKE. The data setter and DownCast rethrow
 * any pending native exception.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_XRecord : DxfSection_NgEntity {
  internal DxfEnt_XRecord(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just before this delete, so a repeated Dispose skips it.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_XRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_XRecord() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_XRecord(), true) {
  }

  public DxfEnt_XRecordData GetData() {
    // Every call builds a new owning wrapper for the data, which must be disposed separately from
    // the record.
    DxfEnt_XRecordData ret = new DxfEnt_XRecordData(OCCwrapCSharpPINVOKE.DxfEnt_XRecord_GetData(swigCPtr), true);
    return ret;
  }

  public void SetData(DxfEnt_XRecordData aData) {
    // The data is passed as its Standard_Transient base pointer; native errors from the call are
    // rethrown here.
    OCCwrapCSharpPINVOKE.DxfEnt_XRecord_SetData(swigCPtr, Standard.Standard_Transient.getCPtr(aData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_XRecord_get_type_name();
    return ret;
  }

  public static DxfEnt_XRecord DownCast(Standard.Standard_Transient T) {
    // The argument's base pointer is cast natively, and the result is wrapped as an owner before
    // the exception check.
    DxfEnt_XRecord ret = new DxfEnt_XRecord(OCCwrapCSharpPINVOKE.DxfEnt_XRecord_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
