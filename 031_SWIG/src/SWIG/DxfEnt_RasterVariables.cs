/*
 * Forwards four int settings of a native raster variables record between managed callers and the
 * native object at swigCPtr. The settings are the class version, the image frame display flag,
 * display quality and units. The class derives from DxfSection_NgEntity and follows the same
 * ownership rule as the other wrappers: only an owning instance deletes the native record, and
 * only once, on Dispose.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
public class DxfEnt_RasterVariables : DxfSection_NgEntity {
  internal DxfEnt_RasterVariables(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before delete_DxfEnt_RasterVariables runs and the handle is zeroed, so a
  /// second Dispose only reaches the base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_RasterVariables(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_RasterVariables() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_RasterVariables(), true) {
  }

  /// <summary>
  /// All four values are plain ints with no range or enum check here, and no pending-exception
  /// check follows their setters.
  /// </summary>
  public int GetClassVersion() {
    return OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_GetClassVersion(swigCPtr);
  }

  public void SetClassVersion(int aClassVersion) {
    OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_SetClassVersion(swigCPtr, aClassVersion);
  }

  public int GetDisplayImageFrameFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_GetDisplayImageFrameFlag(swigCPtr);
  }

  public void SetDisplayImageFrameFlag(int aDisplayImageFrameFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_SetDisplayImageFrameFlag(swigCPtr, aDisplayImageFrameFlag);
  }

  public int GetImageDisplayQuality() {
    return OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_GetImageDisplayQuality(swigCPtr);
  }

  public void SetImageDisplayQuality(int aImageDisplayQuality) {
    OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_SetImageDisplayQuality(swigCPtr, aImageDisplayQuality);
  }

  public int GetAutoCADUnits() {
    return OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_GetAutoCADUnits(swigCPtr);
  }

  public void SetAutoCADUnits(int aAutoCADUnits) {
    OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_SetAutoCADUnits(swigCPtr, aAutoCADUnits);
  }

  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_get_type_name();
  }

  /// <summary>
  /// The new static hides the base DownCast; the narrowed pointer is wrapped as owner, and any
  /// pending native error is thrown before returning.
  /// </summary>
  public new static DxfEnt_RasterVariables DownCast(Standard.Standard_Transient T) {
    DxfEnt_RasterVariables ret = new DxfEnt_RasterVariables(OCCwrapCSharpPINVOKE.DxfEnt_RasterVariables_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
