/*
 * Wraps a native IGES transformation entity whose Value returns a gp_GTrsf. It also provides the
 * type name and a cast from a general transient handle, and releases its native object on Dispose
 * before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_TransfEntity : IGESData_IGESEntity {
  internal IGESData_TransfEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_TransfEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call builds a new owning gp_GTrsf wrapper, so the caller disposes it. The method is
  /// virtual so subclass wrappers can replace it.
  /// </summary>
  public virtual gp.gp_GTrsf Value() {
    gp.gp_GTrsf ret = new gp.gp_GTrsf(OCCwrapCSharpPINVOKE.IGESData_TransfEntity_Value(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESData_TransfEntity_get_type_name();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native cast and rethrows any pending native error.
  /// </summary>
  public static IGESData_TransfEntity DownCast(Standard.Standard_Transient T) {
    IGESData_TransfEntity ret = new IGESData_TransfEntity(OCCwrapCSharpPINVOKE.IGESData_TransfEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
