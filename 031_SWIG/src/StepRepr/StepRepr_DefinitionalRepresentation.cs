/*
 * Wraps a native representation object in a C# class. The public constructor asks the native side
 * for a new instance and takes ownership of it. Dispose releases that instance at most once, and
 * DownCast rewraps the pointer of any transient as this type.
 */
namespace StepRepr {
using System;
using System.Runtime.InteropServices;

public
class StepRepr_DefinitionalRepresentation : StepRepr_Representation {
  internal StepRepr_DefinitionalRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose cannot free the same
          // pointer again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_DefinitionalRepresentation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepRepr_DefinitionalRepresentation() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_DefinitionalRepresentation(), true) {
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_get_type_name();
  }

  public new static StepRepr_DefinitionalRepresentation DownCast(Standard.Standard_Transient T) {
    // The result is always a new wrapper, never null, and it owns whatever pointer the native
    // DownCast returns.
    StepRepr_DefinitionalRepresentation ret = new StepRepr_DefinitionalRepresentation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
