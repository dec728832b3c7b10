/*
 * Wraps a native edge in a managed class, so callers can create it, give it a name and start and
 * end vertices, read the vertices back and free the native memory. Each member passes the held
 * native pointer to a matching OCCwrapCSharpPINVOKE entry point. Init, the setters and DownCast
 * then check for a pending native exception and rethrow it in managed code. Returned vertices and
 * down-cast results come back as new wrappers flagged as owners, so disposing them runs native
 * deletes of their own.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_Edge : StepShape_TopologicalRepresentationItem {
    internal StepShape_Edge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The lock stops two threads from both passing the handle check and deleting twice. Ownership
    /// is cleared before the native delete and the handle is zeroed afterwards, so a second call
    /// finds a zero handle and skips the delete. Finalization is then suppressed and the base class
    /// does its own cleanup.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_Edge(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native edge and takes ownership of it, so Dispose will delete it.
    /// </summary>
    public StepShape_Edge() : this(OCCwrapCSharpPINVOKE.new_StepShape_Edge(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd) {
      // All three arguments go through Standard_Transient.getCPtr, which accepts the name and both
      // vertices because this compiles.
      OCCwrapCSharpPINVOKE.StepShape_Edge_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeStart), Standard.Standard_Transient.getCPtr(aEdgeEnd));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void SetEdgeStart(StepShape_Vertex aEdgeStart) {
      OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeStart(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeStart));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned pointer in a fresh owning StepShape_Vertex, so two calls give two
    /// separate managed objects.
    /// </summary>
    public virtual StepShape_Vertex EdgeStart() {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeStart(swigCPtr);
      StepShape_Vertex ret = new StepShape_Vertex(cPtr, true);
      return ret;
    }

    public virtual void SetEdgeEnd(StepShape_Vertex aEdgeEnd) {
      OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeEnd(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeEnd));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual StepShape_Vertex EdgeEnd() {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeEnd(swigCPtr);
      StepShape_Vertex ret = new StepShape_Vertex(cPtr, true);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_Edge_get_type_name();
      return ret;
    }

    /// <summary>
    /// The native side decides whether T's object is an edge; the wrapper is built first and the
    /// pending exception is checked after.
    /// </summary>
    new public static StepShape_Edge DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_Edge_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_Edge ret = new StepShape_Edge(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
