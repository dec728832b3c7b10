/*
 * Wraps a native IGES line font entity with a type name, a cast from a general transient handle,
 * and a default constructor that creates and owns a new native object.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_LineFontEntity : IGESData_IGESEntity {
  internal IGESData_LineFontEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before the native delete and resets the handle, so a repeat call only chains
  /// to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_LineFontEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESData_LineFontEntity_get_type_name();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native cast and rethrows any pending native error.
  /// </summary>
  public static IGESData_LineFontEntity DownCast(Standard.Standard_Transient T) {
    IGESData_LineFontEntity ret = new IGESData_LineFontEntity(OCCwrapCSharpPINVOKE.IGESData_LineFontEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_LineFontEntity() : this(OCCwrapCSharpPINVOKE.new_IGESData_LineFontEntity(), true) {
  }

}

}
