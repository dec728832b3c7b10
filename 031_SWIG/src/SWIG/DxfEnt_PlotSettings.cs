/*
 * Keeps a native entity's settings as one DxfEnt_PlotSettingsData object, read by GetData and
 * replaced by SetData, both forwarding this wrapper's handle through OCCwrapCSharpPINVOKE.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_PlotSettings : DxfSection_NgEntity {
internal DxfEnt_PlotSettings(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_PlotSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
public DxfEnt_PlotSettings() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_PlotSettings(), true) {
}

public DxfEnt_PlotSettingsData GetData() {
    // Each call returns a new owning wrapper around the native data object.
    return new DxfEnt_PlotSettingsData(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettings_GetData(swigCPtr), true);
}

public void SetData(DxfEnt_PlotSettingsData aData) {
    // The data is passed by its Standard_Transient native pointer; any exception queued by the
    // native call is rethrown here.
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettings_SetData(swigCPtr, Standard.Standard_Transient.getCPtr(aData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettings_get_type_name();
}

public static DxfEnt_PlotSettings DownCast(Standard.Standard_Transient T) {
    // Wrapper creation comes before the exception check, so a failed native cast throws after
    // allocating it.
    DxfEnt_PlotSettings ret = new DxfEnt_PlotSettings(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettings_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
