/*
 * Wraps a native object derived from MMgt_TShared, adding only disposal of an owned handle, its
 * type name and a downcast from Standard_Transient; every other member comes from its base
 * classes.
 */
namespace Graphic3d {
  public class Graphic3d_DataStructureManager : MMgt.MMgt_TShared {
    internal Graphic3d_DataStructureManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_DataStructureManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_get_type_name();
  }

    public static new Graphic3d_DataStructureManager DownCast(Standard.Standard_Transient T) {
      // The downcast result is wrapped with ownership true, and any pending native error is
      // rethrown before returning.
      Graphic3d_DataStructureManager ret = new Graphic3d_DataStructureManager(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
