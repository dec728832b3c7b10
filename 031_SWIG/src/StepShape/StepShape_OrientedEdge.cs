/*
 * Wraps a native oriented edge, which refers to another edge plus an orientation flag. Besides its
 * own accessors for the referenced edge and the flag, it overrides the base edge's start and end
 * vertex members. Calls made through a StepShape_Edge reference therefore go to this type's native
 * entry points. Each call passes this wrapper's handle to SWIG.OCCwrapCSharpPINVOKE.
 */
namespace StepShape {
public class StepShape_OrientedEdge : StepShape_Edge {
  internal StepShape_OrientedEdge(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_OrientedEdge(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_OrientedEdge() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedEdge(), true) {
  }

  /// <summary>
  /// Sets name, referenced edge and orientation in one native call, then rethrows any pending
  /// native exception.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_Edge aEdgeElement, bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeElement), aOrientation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeElement(StepShape_Edge aEdgeElement) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetEdgeElement(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeElement));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper typed as StepShape_Edge even when the referenced edge is a more specific
  /// kind. The wrapper owns its native object.
  /// </summary>
  public StepShape_Edge EdgeElement() {
    return new StepShape_Edge(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_EdgeElement(swigCPtr), true);
  }

  /// <summary>
  /// Takes only a bool, and unlike the setters that take objects, it does not check for a pending
  /// native exception afterwards.
  /// </summary>
  public void SetOrientation(bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetOrientation(swigCPtr, aOrientation);
  }

  public bool Orientation() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_Orientation(swigCPtr);
  }

  /// <summary>
  /// Overrides the base start-vertex setter and is routed to this type's native entry point, so
  /// dispatch reaches it through a StepShape_Edge reference.
  /// </summary>
  public override void SetEdgeStart(StepShape_Vertex aEdgeStart) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetEdgeStart(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeStart));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning StepShape_Vertex wrapper, so repeated calls give separate
  /// wrappers for the same native vertex.
  /// </summary>
  public override StepShape_Vertex EdgeStart() {
    return new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_EdgeStart(swigCPtr), true);
  }

  public override void SetEdgeEnd(StepShape_Vertex aEdgeEnd) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetEdgeEnd(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeEnd));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override StepShape_Vertex EdgeEnd() {
    return new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_EdgeEnd(swigCPtr), true);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so callers get a StepShape_OrientedEdge-typed wrapper. Any pending
  /// native exception is thrown before the result is returned.
  /// </summary>
  public static new StepShape_OrientedEdge DownCast(Standard.Standard_Transient T) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
