/*
 * Wraps a native IGES view kind entity: whether it is single, how many views it has and the view
 * at a position. It also provides the type name and a cast from a general transient handle.
 * Dispose frees its native object before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_ViewKindEntity : IGESData_IGESEntity {
  internal IGESData_ViewKindEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_ViewKindEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// IsSingle, NbViews and ViewItem are virtual, so subclass wrappers may replace them.
  /// </summary>
  public virtual bool IsSingle() {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_IsSingle(swigCPtr);
    return ret;
  }

  public virtual int NbViews() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_NbViews(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each item comes back as a new owning wrapper of this same class, so repeated calls give
  /// distinct C# objects. num is forwarded unchecked.
  /// </summary>
  public virtual IGESData_ViewKindEntity ViewItem(int num) {
    IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_ViewItem(swigCPtr, num), true);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_get_type_name();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native cast and rethrows any pending native error.
  /// </summary>
  public static IGESData_ViewKindEntity DownCast(Standard.Standard_Transient T) {
    IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCCwrapCSharpPINVOKE.IGESData_ViewKindEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
