/*
 * Wraps a native DxfEnt_PlaneSurface beneath DxfEnt_Surface, with only construction, release and
 * type lookup. Dispose clears ownership before the native delete, zeroes the handle, then defers
 * to the base.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfEnt_PlaneSurface : DxfEnt_Surface {
internal DxfEnt_PlaneSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_PlaneSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
}
/// <summary>
/// Allocates a new native surface and owns it.
/// </summary>
public DxfEnt_PlaneSurface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_PlaneSurface(), true) {
}

public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlaneSurface_get_type_name();
}

public static DxfEnt_PlaneSurface DownCast(Standard.Standard_Transient T) {
    // A native error from the cast is rethrown after the owning wrapper is built.
    DxfEnt_PlaneSurface ret = new DxfEnt_PlaneSurface(OCCwrapCSharpPINVOKE.DxfEnt_PlaneSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}

}
