/*
 * Gives C# access to a native OLE frame entity with only a version number, a data length and a
 * binary data block, each read and written through OCCwrapCSharpPINVOKE with this wrapper's
 * handle. The length and the block are set by separate calls, with no check here that they agree.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_OLEFrame : DxfSection_Entity {
internal DxfEnt_OLEFrame(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    // Locking the instance makes ownership release and handle reset one step for concurrent
    // Dispose callers.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_OLEFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
public DxfEnt_OLEFrame() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_OLEFrame(), true) {
}

public int GetVersionNumber() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_GetVersionNumber(swigCPtr);
}

public void SetVersionNumber(int aVersionNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_SetVersionNumber(swigCPtr, aVersionNumber);
}

public int GetDataLength() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_GetDataLength(swigCPtr);
}

public void SetDataLength(int aDataLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_SetDataLength(swigCPtr, aDataLength);
}

public DxfSection_BinData GetBinaryData() {
    // Each call returns a new owning wrapper around the native data block.
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_GetBinaryData(swigCPtr), true);
}

public void SetBinaryData(DxfSection_BinData aBinaryData) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_SetBinaryData(swigCPtr, Standard.Standard_Transient.getCPtr(aBinaryData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_get_type_name();
}

public static DxfEnt_OLEFrame DownCast(Standard.Standard_Transient T) {
    // The exception check follows wrapper creation, so a native error still throws after the
    // wrapper is built.
    DxfEnt_OLEFrame ret = new DxfEnt_OLEFrame(OCCwrapCSharpPINVOKE.DxfEnt_OLEFrame_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
