/*
 * Wraps a native DxfEnt_NurbsSurface beneath DxfEnt_Surface, adding only construction, release and
 * type lookup. Dispose clears ownership, deletes the native object, zeroes the handle, then calls
 * the base class.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_NurbsSurface : DxfEnt_Surface {
internal DxfEnt_NurbsSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_NurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
/// <summary>
/// Allocates a new native surface and owns it, so Dispose deletes it.
/// </summary>
public DxfEnt_NurbsSurface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_NurbsSurface(), true) {
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_NurbsSurface_get_type_name();
}

public static DxfEnt_NurbsSurface DownCast(Standard.Standard_Transient T) {
    // Any native error from the cast is rethrown only after the owning wrapper has been created.
    DxfEnt_NurbsSurface ret = new DxfEnt_NurbsSurface(OCCwrapCSharpPINVOKE.DxfEnt_NurbsSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
