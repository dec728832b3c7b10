/*
 * Wraps a native loop made of a single vertex. Init sets the name and vertex in one native call,
 * SetLoopVertex replaces the vertex, and LoopVertex returns it in a new wrapper. Errors recorded
 * by the native calls in Init, SetLoopVertex and DownCast are rethrown as C# exceptions.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_VertexLoop : StepShape_Loop {
  internal StepShape_VertexLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_VertexLoop(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor creates the native object and takes ownership of it, so Dispose
  /// will delete it.
  /// </summary>
  public StepShape_VertexLoop() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_VertexLoop(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aLoopVertex) {
    // The vertex is reduced to its native handle through Standard_Transient.getCPtr, so any
    // StepShape_Vertex subclass can be passed.
    SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aLoopVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLoopVertex(StepShape_Vertex aLoopVertex) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_SetLoopVertex(swigCPtr, Standard.Standard_Transient.getCPtr(aLoopVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Vertex LoopVertex() {
    // Each call returns a distinct wrapper marked as owning the pointer, so comparing two results
    // by reference tells nothing about the native vertex.
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_LoopVertex(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_get_type_name();
  }

  public new static StepShape_VertexLoop DownCast(Standard.Standard_Transient T) {
    StepShape_VertexLoop ret = new StepShape_VertexLoop(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
