/*
 * Exposes a native extruded surface entity to .NET under DxfEnt_Surface. It adds no accessors of
 * its own, only construction, disposal, the static type name and a down-cast. Dispose deletes the
 * native object when this wrapper owns it, clears the handle so that later calls skip the delete,
 * and then runs the base Dispose.
 */
namespace SWIG {
public class DxfEnt_ExtrudedSurface : DxfEnt_Surface {
  internal DxfEnt_ExtrudedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_ExtrudedSurface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_ExtrudedSurface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_ExtrudedSurface(), true) {
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_ExtrudedSurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result is a new object even when the native down-cast returns a zero pointer.
  /// </summary>
  public static DxfEnt_ExtrudedSurface DownCast(Standard.Standard_Transient T) {
    DxfEnt_ExtrudedSurface ret = new DxfEnt_ExtrudedSurface(OCCwrapCSharpPINVOKE.DxfEnt_ExtrudedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
