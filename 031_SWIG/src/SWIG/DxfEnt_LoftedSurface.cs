/*
 * Wraps a native lofted surface object that adds no accessors of its own, so all data access goes
 * through members inherited from DxfEnt_Surface.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_LoftedSurface : DxfEnt_Surface {
    internal DxfEnt_LoftedSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The native object is deleted only when owned. Later calls see a zero handle and skip the
    /// delete.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_LoftedSurface(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_LoftedSurface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_LoftedSurface(), true) {
    }

    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LoftedSurface_get_type_name();
    }

    /// <summary>
    /// Hides the base DownCast. The result owns its pointer, and a pending exception is thrown
    /// instead of returning it.
    /// </summary>
    public static new DxfEnt_LoftedSurface DownCast(Standard.Standard_Transient T) {
      DxfEnt_LoftedSurface ret = new DxfEnt_LoftedSurface(OCCwrapCSharpPINVOKE.DxfEnt_LoftedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
