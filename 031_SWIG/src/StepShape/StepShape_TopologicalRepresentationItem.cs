/*
 * Wraps a native topological item and serves as the C# base for topology wrappers such as
 * StepShape_Vertex. It declares only lifetime, type-name and DownCast members.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_TopologicalRepresentationItem : StepRepr.StepRepr_RepresentationItem {
  internal StepShape_TopologicalRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built without ownership only forgets its handle here and leaves the native
        // object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_TopologicalRepresentationItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressing finalization after release stops a finalizer from running Dispose again for
      // this object.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_TopologicalRepresentationItem() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_TopologicalRepresentationItem(), true) {
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_get_type_name();
  }

  public new static StepShape_TopologicalRepresentationItem DownCast(Standard.Standard_Transient T) {
    StepShape_TopologicalRepresentationItem ret = new StepShape_TopologicalRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
