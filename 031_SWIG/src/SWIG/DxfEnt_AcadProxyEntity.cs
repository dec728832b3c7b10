/*
 * Wraps a native entity holding two binary data blocks with a separate length for each, four
 * integer object IDs and two format codes. Each accessor forwards through OCCwrapCSharpPINVOKE on
 * the wrapped pointer; binary blocks move as DxfSection_BinData wrappers, other fields as plain
 * ints. Getters for blocks return wrappers that own their pointers, setters pass the pointer of
 * the caller's wrapper, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_AcadProxyEntity : DxfSection_Entity {
  internal DxfEnt_AcadProxyEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was just cleared, so even if this delete throws, a later Dispose cannot
          // delete the same object again.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_AcadProxyEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, unlike wrappers built through the internal
  /// constructor with cMemoryOwn false.
  /// </summary>
  public DxfEnt_AcadProxyEntity() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_AcadProxyEntity(), true) {
  }

  public int GetAppEntID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetAppEntID(swigCPtr);
  }

  public void SetAppEntID(int aAppEntID) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetAppEntID(swigCPtr, aAppEntID);
  }

  public int GetGraphDataLen() {
    // The length is stored and returned as its own field; this wrapper does not derive it from the
    // block passed to SetGraphData, so the caller keeps the two in step.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetGraphDataLen(swigCPtr);
  }

  public void SetGraphDataLen(int aGraphDataLen) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetGraphDataLen(swigCPtr, aGraphDataLen);
  }

  public DxfSection_BinData GetGraphData() {
    // Each call builds a new owning wrapper around the returned pointer, so two calls give two
    // distinct managed objects.
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetGraphData(swigCPtr), true);
  }

  public void SetGraphData(DxfSection_BinData aGraphData) {
    // Only the pointer of aGraphData is passed; the caller's wrapper keeps its own ownership flag.
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetGraphData(swigCPtr, DxfSection_BinData.getCPtr(aGraphData));
    // Errors the native setter recorded are raised here; the plain integer setters in this class
    // have no such check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetEntDataLen() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetEntDataLen(swigCPtr);
  }

  public void SetEntDataLen(int aEntDataLen) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetEntDataLen(swigCPtr, aEntDataLen);
  }

  public DxfSection_BinData GetEntData() {
    // As with GetGraphData, the caller gets a new owning wrapper on each call.
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetEntData(swigCPtr), true);
  }

  public void SetEntData(DxfSection_BinData aEntData) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetEntData(swigCPtr, DxfSection_BinData.getCPtr(aEntData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetObjectID1() {
    // The four ID fields are independent ints; none is checked against the others here.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetObjectID1(swigCPtr);
  }

  public void SetObjectID1(int aObjectID1) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetObjectID1(swigCPtr, aObjectID1);
  }

  public int GetObjectID2() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetObjectID2(swigCPtr);
  }

  public void SetObjectID2(int aObjectID2) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetObjectID2(swigCPtr, aObjectID2);
  }

  public int GetObjectID3() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetObjectID3(swigCPtr);
  }

  public void SetObjectID3(int aObjectID3) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetObjectID3(swigCPtr, aObjectID3);
  }

  public int GetObjectID4() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetObjectID4(swigCPtr);
  }

  public void SetObjectID4(int aObjectID4) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetObjectID4(swigCPtr, aObjectID4);
  }

  public int GetDrawingFormat() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetDrawingFormat(swigCPtr);
  }

  public void SetDrawingFormat(int aDrawingFormat) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetDrawingFormat(swigCPtr, aDrawingFormat);
  }

  public int GetDataFormat() {
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_GetDataFormat(swigCPtr);
  }

  public void SetDataFormat(int aDataFormat) {
    OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_SetDataFormat(swigCPtr, aDataFormat);
  }

  public static new string get_type_name() {
    // Declared with new, so the entry point reached depends on the static type named in the call:
    // DxfEnt_AcadProxyEntity.get_type_name() comes here, DxfSection_Entity.get_type_name() goes to
    // the base one.
    return OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_get_type_name();
  }

  public static new DxfEnt_AcadProxyEntity DownCast(Standard.Standard_Transient T) {
    // The wrapper is created as owner of whatever pointer the native cast returns, before any
    // error check.
    DxfEnt_AcadProxyEntity ret = new DxfEnt_AcadProxyEntity(OCCwrapCSharpPINVOKE.DxfEnt_AcadProxyEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
