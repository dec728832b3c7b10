/*
 * Wraps a native loop made of an array of oriented edges. You can set or read the array as a
 * whole, or read it one element at a time through an index and a count. The array is an opaque
 * handle wrapper that managed code only passes through. Single elements come back as owning
 * StepShape_OrientedEdge wrappers. Like the other wrappers, calls that take managed objects
 * rethrow any pending native exception, and Dispose deletes the native loop only once before
 * handing over to StepShape_Loop.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_EdgeLoop : StepShape_Loop {
    internal StepShape_EdgeLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Zeroing the handle before base.Dispose means the loop's base sees an already released
    /// pointer.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_EdgeLoop(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_EdgeLoop() : this(OCCwrapCSharpPINVOKE.new_StepShape_EdgeLoop(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge aEdgeList) {
      // The edge list is unwrapped with its own handle type's getCPtr, and the name with
      // Standard_Transient.getCPtr.
      OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge.getCPtr(aEdgeList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetEdgeList(SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge aEdgeList) {
      OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_SetEdgeList(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge.getCPtr(aEdgeList));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the whole array as an opaque owning handle; use EdgeListValue and NbEdgeList to
    /// reach single edges.
    /// </summary>
    public SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge EdgeList() {
      SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge ret = new SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeList(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// num is passed to the native side unchanged, with no range check in managed code, so callers
    /// keep it within the count NbEdgeList reports.
    /// </summary>
    public StepShape_OrientedEdge EdgeListValue(int num) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeListValue(swigCPtr, num);
      StepShape_OrientedEdge ret = new StepShape_OrientedEdge(cPtr, true);
      return ret;
    }

    /// <summary>
    /// Reports the native count of edges, which EdgeListValue indexes into.
    /// </summary>
    public int NbEdgeList() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_NbEdgeList(swigCPtr);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_get_type_name();
      return ret;
    }

    /// <summary>
    /// A native down-cast of T's object, wrapped as an owning edge loop.
    /// </summary>
    new public static StepShape_EdgeLoop DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_EdgeLoop ret = new StepShape_EdgeLoop(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
