/*
 * Wraps a native dimension-association object whose fields are mostly integers, plus two strings,
 * one double and one point. Each field is read and written through a matching OCCwrapCSharpPINVOKE
 * call keyed by this wrapper's native handle. Getters for strings and the point build new wrappers
 * that take ownership of the returned native object, and setters that take such objects rethrow
 * any exception the native side left pending. Dispose deletes the native object once under a lock,
 * then passes to the DxfSection_NgEntity base, and DownCast rewraps a transient handle as this
 * type.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_DimAssoc : DxfSection_NgEntity {
  internal DxfEnt_DimAssoc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both seeing ownership, and clearing the flag
  /// before the native delete means the object is deleted at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_DimAssoc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper.
  /// </summary>
  public
   DxfEnt_DimAssoc() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_DimAssoc(), true) {
  }

  /// <summary>
  /// Flag and type values are plain ints forwarded unchanged in both directions; no validation or
  /// bit decoding happens here.
  /// </summary>
  public int GetAssociativityFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetAssociativityFlag(swigCPtr);
  }

  public void SetAssociativityFlag(int aAssociativityFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetAssociativityFlag(swigCPtr, aAssociativityFlag);
  }

  public int GetTransSpaceFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetTransSpaceFlag(swigCPtr);
  }

  public void SetTransSpaceFlag(int aTransSpaceFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetTransSpaceFlag(swigCPtr, aTransSpaceFlag);
  }

  public int GetRotatedDimensiontype() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetRotatedDimensiontype(swigCPtr);
  }

  public void SetRotatedDimensiontype(int aRotatedDimensiontype) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetRotatedDimensiontype(swigCPtr, aRotatedDimensiontype);
  }

  public int GetObjectOsnapType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetObjectOsnapType(swigCPtr);
  }

  public void SetObjectOsnapType(int aObjectOsnapType) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetObjectOsnapType(swigCPtr, aObjectOsnapType);
  }

  public int GetMainObjectID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetMainObjectID(swigCPtr);
  }

  public void SetMainObjectID(int aMainObjectID) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetMainObjectID(swigCPtr, aMainObjectID);
  }

  public int GetSubentType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetSubentType(swigCPtr);
  }

  public void SetSubentType(int aSubentType) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetSubentType(swigCPtr, aSubentType);
  }

  public int GetGsMarker() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetGsMarker(swigCPtr);
  }

  public void SetGsMarker(int aGsMarker) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetGsMarker(swigCPtr, aGsMarker);
  }

  public TCollection.TCollection_HAsciiString GetXref() {
    // The returned string wrapper owns the native pointer it receives.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetXref(swigCPtr), true);
  }

  public void SetXref(TCollection.TCollection_HAsciiString aXref) {
    // The string goes through Standard_Transient.getCPtr to reach its native handle, and the
    // pending-exception check then rethrows any native error.
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetXref(swigCPtr, Standard.Standard_Transient.getCPtr(aXref));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetOsnapParam() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetOsnapParam(swigCPtr);
  }

  public void SetOsnapParam(double aOsnapParam) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetOsnapParam(swigCPtr, aOsnapParam);
  }

  public gp.gp_Pnt GetOsnapPoint() {
    // Unlike the gp_XYZ points of the drawing entities, this point is a gp_Pnt wrapper, created
    // with ownership of the returned native object.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetOsnapPoint(swigCPtr), true);
  }

  public void SetOsnapPoint(gp.gp_Pnt aOsnapPoint) {
    // Passes the point's native handle, and any exception the native setter recorded is rethrown
    // here.
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetOsnapPoint(swigCPtr, gp.gp_Pnt.getCPtr(aOsnapPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetIntersectionObject() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetIntersectionObject(swigCPtr);
  }

  /// <summary>
  /// Integer setters skip the pending-exception check, so only setters that take wrapped objects
  /// can surface a native error this way.
  /// </summary>
  public void SetIntersectionObject(int aIntersectionObject) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetIntersectionObject(swigCPtr, aIntersectionObject);
  }

  public int GetIntersctionType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetIntersctionType(swigCPtr);
  }

  public void SetIntersctionType(int aIntersctionType) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetIntersctionType(swigCPtr, aIntersctionType);
  }

  public int GetIntersectionGsMarker() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetIntersectionGsMarker(swigCPtr);
  }

  public void SetIntersectionGsMarker(int aIntersectionGsMarker) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetIntersectionGsMarker(swigCPtr, aIntersectionGsMarker);
  }

  public TCollection.TCollection_HAsciiString GetIntersectionXref() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetIntersectionXref(swigCPtr), true);
  }

  public void SetIntersectionXref(TCollection.TCollection_HAsciiString aIntersectionXref) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetIntersectionXref(swigCPtr, Standard.Standard_Transient.getCPtr(aIntersectionXref));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetHasLastPointRefFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_GetHasLastPointRefFlag(swigCPtr);
  }

  public void SetHasLastPointRefFlag(int aHasLastPointRefFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_SetHasLastPointRefFlag(swigCPtr, aHasLastPointRefFlag);
  }

  /// <summary>
  /// Being static and marked new, this hides the base class method of the same name; which version
  /// runs depends on the class named in the call.
  /// </summary>
  public static new string get_type_name() {
    
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_get_type_name();
    return ret;
  }

  public new static DxfEnt_DimAssoc DownCast(Standard.Standard_Transient T) {
    
    // The DownCast result is wrapped with ownership before the exception check; a zero pointer
    // yields a wrapper whose Dispose skips the native delete.
    DxfEnt_DimAssoc ret = new DxfEnt_DimAssoc(OCCwrapCSharpPINVOKE.DxfEnt_DimAssoc_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
