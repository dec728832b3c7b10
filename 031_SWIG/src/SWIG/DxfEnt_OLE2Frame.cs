/*
 * Gives C# access to a native OLE2 frame entity through get/set pairs, each forwarding this
 * wrapper's handle to OCCwrapCSharpPINVOKE. The values cover a version number, source name, two
 * corner points, object type, tile mode, a data length and a binary data block. The length and the
 * block are set by separate calls, and nothing in these wrappers ties one to the other.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_OLE2Frame : DxfSection_Entity {
internal DxfEnt_OLE2Frame(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    // Dispose clears the ownership flag before the native delete and then zeroes the handle, so a
    // second call deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_OLE2Frame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
/// <summary>
/// Allocates a new native frame and owns it.
/// </summary>
public DxfEnt_OLE2Frame() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_OLE2Frame(), true) {
}

public int GetVersionNumber() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetVersionNumber(swigCPtr);
}

public void SetVersionNumber(int aVersionNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetVersionNumber(swigCPtr, aVersionNumber);
}

public TCollection.TCollection_HAsciiString GetSourceName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetSourceName(swigCPtr), true);
}

public void SetSourceName(TCollection.TCollection_HAsciiString aSourceName) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetSourceName(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public gp.gp_Pnt GetUpperLeftCorner() {
    // Each corner getter returns a new owning point wrapper on every call.
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetUpperLeftCorner(swigCPtr), true);
}

public void SetUpperLeftCorner(gp.gp_Pnt aUpperLeftCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetUpperLeftCorner(swigCPtr, gp.gp_Pnt.getCPtr(aUpperLeftCorner));
    // An exception queued by the native setter is rethrown here rather than lost.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public gp.gp_Pnt GetLowerRightCorner() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetLowerRightCorner(swigCPtr), true);
}

public void SetLowerRightCorner(gp.gp_Pnt aLowerRightCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetLowerRightCorner(swigCPtr, gp.gp_Pnt.getCPtr(aLowerRightCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Object type and tile mode are raw ints with no range check on this side.
/// </summary>
public int GetOLEObjectType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetOLEObjectType(swigCPtr);
}

public void SetOLEObjectType(int aOLEObjectType) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetOLEObjectType(swigCPtr, aOLEObjectType);
}

public int GetTileModeDescriptor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetTileModeDescriptor(swigCPtr);
}

public void SetTileModeDescriptor(int aTileModeDescriptor) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetTileModeDescriptor(swigCPtr, aTileModeDescriptor);
}

public int GetDataLength() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetDataLength(swigCPtr);
}

public void SetDataLength(int aDataLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetDataLength(swigCPtr, aDataLength);
}

public DxfSection_BinData GetBinaryData() {
    // The binary block comes back as a new owning DxfSection_BinData wrapper.
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_GetBinaryData(swigCPtr), true);
}

public void SetBinaryData(DxfSection_BinData aBinaryData) {
    // The data object is passed by its Standard_Transient native pointer, and any queued native
    // exception is rethrown afterwards.
    OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_SetBinaryData(swigCPtr, Standard.Standard_Transient.getCPtr(aBinaryData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_get_type_name();
}

public static DxfEnt_OLE2Frame DownCast(Standard.Standard_Transient T) {
    // The owning wrapper exists before the exception check, so a failed native cast throws and
    // leaves it unused.
    DxfEnt_OLE2Frame ret = new DxfEnt_OLE2Frame(OCCwrapCSharpPINVOKE.DxfEnt_OLE2Frame_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
