/*
 * Wraps a native vertex, a topological item with no fields of its own here. On top of
 * StepShape_TopologicalRepresentationItem it adds only lifetime, type-name and DownCast members.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_Vertex : StepShape_TopologicalRepresentationItem {
  internal StepShape_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Vertex(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip the release block at this level.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_Vertex() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Vertex(), true) {
  }

  public new static string get_type_name() {
    // Hides the base class's static of the same name, so the name returned depends on the class
    // written at the call site.
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_get_type_name();
  }

  public new static StepShape_Vertex DownCast(Standard.Standard_Transient T) {
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
