/*
 * Wraps a native non-graphical entity carrying a binary data block with a size, class and proxy
 * IDs, four object IDs and two integer format fields. All accessors forward through
 * OCCwrapCSharpPINVOKE on the wrapped pointer; only the block setter checks for a pending native
 * exception. Dispose deletes the native object only when this wrapper owns it and then zeroes the
 * pointer.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_AcadProxyObject : DxfSection_NgEntity {
  /// <summary>
  /// A wrapper built here with cMemoryOwn false never deletes the native object, even on Dispose.
  /// </summary>
  internal DxfEnt_AcadProxyObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    // The lock makes the check of the handle, the clearing of ownership and the delete happen as
    // one step per object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_AcadProxyObject(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_AcadProxyObject() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_AcadProxyObject(), true) {
  }

  public int GetProxyObjectID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetProxyObjectID(swigCPtr);
  }

  public void SetProxyObjectID(int aProxyObjectID) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetProxyObjectID(swigCPtr, aProxyObjectID);
  }

  public int GetAppObjectClassID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetAppObjectClassID(swigCPtr);
  }

  public void SetAppObjectClassID(int aAppObjectClassID) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetAppObjectClassID(swigCPtr, aAppObjectClassID);
  }

  public int GetObjectDataSize() {
    // The size is a separate field; this wrapper does not compute it from the block given to
    // SetObjectData, so a caller setting one sets the other too.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectDataSize(swigCPtr);
  }

  public void SetObjectDataSize(int aObjectDataSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectDataSize(swigCPtr, aObjectDataSize);
  }

  public DxfSection_BinData GetObjectData() {
    // Each call returns a new wrapper that owns its pointer, so the caller disposes it
    // independently of this object.
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectData(swigCPtr), true);
  }

  public void SetObjectData(DxfSection_BinData aObjectData) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectData(swigCPtr, DxfSection_BinData.getCPtr(aObjectData));
    // A native exception recorded during the setter is rethrown here, after the call has returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetObjectID1() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectID1(swigCPtr);
  }

  public void SetObjectID1(int aObjectID1) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectID1(swigCPtr, aObjectID1);
  }

  public int GetObjectID2() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectID2(swigCPtr);
  }

  public void SetObjectID2(int aObjectID2) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectID2(swigCPtr, aObjectID2);
  }

  public int GetObjectID3() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectID3(swigCPtr);
  }

  public void SetObjectID3(int aObjectID3) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectID3(swigCPtr, aObjectID3);
  }

  public int GetObjectID4() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetObjectID4(swigCPtr);
  }

  public void SetObjectID4(int aObjectID4) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetObjectID4(swigCPtr, aObjectID4);
  }

  public int GetDrawingFormat() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetDrawingFormat(swigCPtr);
  }

  public void SetDrawingFormat(int aDrawingFormat) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetDrawingFormat(swigCPtr, aDrawingFormat);
  }

  public int GetOriginalData() {
    // Despite its name this field is a plain int, passed through unchanged in both directions.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_GetOriginalData(swigCPtr);
  }

  public void SetOriginalData(int aOriginalData) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_SetOriginalData(swigCPtr, aOriginalData);
  }

  public static new string get_type_name() {
    // Hides the base static method, so which native type name is returned depends on the class
    // named in the call.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_get_type_name();
  }

  public static new DxfEnt_AcadProxyObject DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped as owning first, and only then are pending errors checked
    // and thrown.
    DxfEnt_AcadProxyObject ret = new DxfEnt_AcadProxyObject(OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
