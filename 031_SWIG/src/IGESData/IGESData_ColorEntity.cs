/*
 * Wraps a native color-entity object behind the pointer handle inherited from the base wrapper.
 * The public constructor creates a new native object and owns it, and DownCast wraps the native
 * cast result as owning too. Dispose frees the native object only while owned, zeroes the handle,
 * then runs the base Dispose.
 */
namespace IGESData {

using System;
using System.Runtime.InteropServices;

public class IGESData_ColorEntity : IGESData_IGESEntity {
  internal IGESData_ColorEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IGESData_ColorEntity(swigCPtr);
        } swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public new static string get_type_name() {
    string rtValue = SWIG.OCCwrapCSharpPINVOKE.IGESData_ColorEntity_get_type_name();
    return rtValue;
  }

  /// <summary>
  /// Any exception the native cast records is rethrown here, after the owning wrapper has already
  /// been built.
  /// </summary>
  public static IGESData_ColorEntity DownCast(Standard.Standard_Transient T) {
    IGESData_ColorEntity rtValue = new IGESData_ColorEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_ColorEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public IGESData_ColorEntity() : this(SWIG.OCCwrapCSharpPINVOKE.new_IGESData_ColorEntity(), true) {
  }

}
}
