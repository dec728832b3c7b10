/*
 * Wraps a native solid model item that declares no data of its own here. The only members declared
 * are construction, release, the type name and DownCast, and each of them forwards to the native
 * side.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_SolidModel : StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepShape_SolidModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    // The lock stops two threads disposing the same wrapper from both passing the ownership check
    // and freeing the pointer twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_SolidModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_SolidModel() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_SolidModel(), true) {
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_SolidModel_get_type_name();
  }

  public new static StepShape_SolidModel DownCast(Standard.Standard_Transient T) {
    StepShape_SolidModel ret = new StepShape_SolidModel(SWIG.OCCwrapCSharpPINVOKE.StepShape_SolidModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
