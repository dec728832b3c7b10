/*
 * Wraps a native image-definition entity: an image file name held as a TCollection_HAsciiString,
 * two gp_XY sizes, and two int flags. Each accessor forwards to an OCCwrapCSharpPINVOKE call on
 * the wrapped handle. Getters return new wrappers flagged as owning, while setters pass the
 * argument's handle and rethrow any pending native exception. Disposal and DownCast follow the
 * same ownership scheme as the sibling entity wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

using Standard;
using gp;
using TCollection;

public class DxfEnt_ImageDef : DxfSection_NgEntity {
  internal DxfEnt_ImageDef(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means a repeated Dispose, or one racing past the lock's
          // release, cannot trigger a second native delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_ImageDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_ImageDef() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_ImageDef(), true) {
  }

  public int GetClassVersion() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetClassVersion(swigCPtr);
  }

  public void SetClassVersion(int aClassVersion) {
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetClassVersion(swigCPtr, aClassVersion);
  }

  public TCollection_HAsciiString GetImageFileName() {
    // The file name comes back as a new owning TCollection_HAsciiString wrapper, so disposing this
    // entity leaves the returned wrapper usable on the .NET side.
    return new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetImageFileName(swigCPtr), true);
  }

  public void SetImageFileName(TCollection_HAsciiString aImageFileName) {
    // The string handle is obtained through Standard_Transient.getCPtr, the base-class accessor,
    // rather than through a string-specific one.
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetImageFileName(swigCPtr, Standard_Transient.getCPtr(aImageFileName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XY GetImageSize() {
    return new gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetImageSize(swigCPtr), true);
  }

  public void SetImageSize(gp_XY aImageSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetImageSize(swigCPtr, gp_XY.getCPtr(aImageSize));
    // Any error raised while copying the size on the native side surfaces here as a managed
    // exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XY GetDefaultSize() {
    return new gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetDefaultSize(swigCPtr), true);
  }

  public void SetDefaultSize(gp_XY aDefaultSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetDefaultSize(swigCPtr, gp_XY.getCPtr(aDefaultSize));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetIsLoadedFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetIsLoadedFlag(swigCPtr);
  }

  public void SetIsLoadedFlag(int aIsLoadedFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetIsLoadedFlag(swigCPtr, aIsLoadedFlag);
  }

  public int GetResolutionUnits() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_GetResolutionUnits(swigCPtr);
  }

  public void SetResolutionUnits(int aResolutionUnits) {
    OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_SetResolutionUnits(swigCPtr, aResolutionUnits);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_get_type_name();
  }

  public static new DxfEnt_ImageDef DownCast(Standard_Transient T) {
    // The pointer from the native cast is wrapped as owned before the pending-exception check
    // runs.
    DxfEnt_ImageDef ret = new DxfEnt_ImageDef(OCCwrapCSharpPINVOKE.DxfEnt_ImageDef_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
