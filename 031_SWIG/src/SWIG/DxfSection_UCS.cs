/*
 * Wraps a native coordinate-system table entry: a name, a flag, an origin, X and Y axes as gp_XYZ,
 * an elevation, a base ID, an orthographic type and a gp_Pnt origin for that type. Each accessor
 * passes swigCPtr to a matching OCCwrapCSharpPINVOKE function. Vector and point getters return new
 * owning wrappers, and their setters rethrow any exception the native side queued. Dispose frees
 * the native entry only when this wrapper owns it, then continues through DxfSection_TabEntry.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_UCS : DxfSection_TabEntry {
  internal DxfSection_UCS(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Same disposal order as the other wrappers: check the handle, delete if owned, zero the
    // handle, suppress finalization, then call base.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_UCS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_UCS() : this(OCCwrapCSharpPINVOKE.new_DxfSection_UCS(), true) {
  }

  public TCollection.TCollection_HAsciiString GetName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_UCS_GetName(swigCPtr), true);
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFlag() {
    return OCCwrapCSharpPINVOKE.DxfSection_UCS_GetFlag(swigCPtr);
  }

  public void SetFlag(int aFlag) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetFlag(swigCPtr, aFlag);
  }

  public gp.gp_XYZ GetOrigin() {
    // Each call returns its own gp_XYZ wrapper with ownership true, to be disposed independently
    // of this UCS.
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_UCS_GetOrigin(swigCPtr), true);
  }

  public void SetOrigin(gp.gp_XYZ aOrigin) {
    // The vector goes to native code through its own handle from gp_XYZ.getCPtr, and a queued
    // native error surfaces here as an exception.
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetOrigin(swigCPtr, gp.gp_XYZ.getCPtr(aOrigin));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetXAxis() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_UCS_GetXAxis(swigCPtr), true);
  }

  public void SetXAxis(gp.gp_XYZ aXAxis) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetXAxis(swigCPtr, gp.gp_XYZ.getCPtr(aXAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetYAxis() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_UCS_GetYAxis(swigCPtr), true);
  }

  public void SetYAxis(gp.gp_XYZ aYAxis) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetYAxis(swigCPtr, gp.gp_XYZ.getCPtr(aYAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetElevation() {
    return OCCwrapCSharpPINVOKE.DxfSection_UCS_GetElevation(swigCPtr);
  }

  public void SetElevation(double aElevation) {
    // Numeric setters pass the value directly and skip the pending-exception check.
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetElevation(swigCPtr, aElevation);
  }

  public int GetBaseUCSID() {
    return OCCwrapCSharpPINVOKE.DxfSection_UCS_GetBaseUCSID(swigCPtr);
  }

  public void SetBaseUCSID(int aBaseUCSID) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetBaseUCSID(swigCPtr, aBaseUCSID);
  }

  public int GetOrthographicType() {
    return OCCwrapCSharpPINVOKE.DxfSection_UCS_GetOrthographicType(swigCPtr);
  }

  public void SetOrthographicType(int aOrthographicType) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetOrthographicType(swigCPtr, aOrthographicType);
  }

  public gp.gp_Pnt GetOriginForOT() {
    // Returns a gp_Pnt rather than the gp_XYZ used by the other origin, wrapped with ownership
    // true.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfSection_UCS_GetOriginForOT(swigCPtr), true);
  }

  public void SetOriginForOT(gp.gp_Pnt aOriginForOT) {
    OCCwrapCSharpPINVOKE.DxfSection_UCS_SetOriginForOT(swigCPtr, gp.gp_Pnt.getCPtr(aOriginForOT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_UCS_get_type_name();
  }

  public static DxfSection_UCS DownCast(Standard.Standard_Transient T) {
    // Ownership of the downcast result passes to the new wrapper, and any native error is rethrown
    // before it is returned.
    DxfSection_UCS ret = new DxfSection_UCS(OCCwrapCSharpPINVOKE.DxfSection_UCS_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
