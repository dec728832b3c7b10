/*
 * Wraps a native IGES label display entity derived from IGESData_IGESEntity, giving its type name,
 * a cast from a general transient handle and a default constructor. Dispose releases this level's
 * native object under a lock, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_LabelDisplayEntity : IGESData_IGESEntity {
  internal IGESData_LabelDisplayEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_LabelDisplayEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new modifier hides the base static method, so the name returned depends on the class named
  /// at the call site.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESData_LabelDisplayEntity_get_type_name();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped as owner, and a native error raised during the cast is rethrown
  /// after the wrapper is built.
  /// </summary>
  public static IGESData_LabelDisplayEntity DownCast(Standard.Standard_Transient T) {
    IGESData_LabelDisplayEntity ret = new IGESData_LabelDisplayEntity(OCCwrapCSharpPINVOKE.IGESData_LabelDisplayEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_LabelDisplayEntity() : this(OCCwrapCSharpPINVOKE.new_IGESData_LabelDisplayEntity(), true) {
  }

}

}
