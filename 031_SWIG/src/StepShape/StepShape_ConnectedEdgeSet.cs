/*
 * Wraps a native ConnectedEdgeSet holding a name and an array handle of edges. Init sets both in
 * one native call, and SetCesEdges replaces only the array. CesEdges returns a new owning wrapper
 * for the current array. Init, SetCesEdges and DownCast check SWIGPendingException afterwards and
 * rethrow what the native side queued. Dispose releases the native object only when this wrapper
 * owns it, then defers to the base class.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepShape_ConnectedEdgeSet : StepShape_TopologicalRepresentationItem {
  internal StepShape_ConnectedEdgeSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          // The flag is cleared before the delete, so calling Dispose again, or finalizing later,
          // cannot free the native object a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_ConnectedEdgeSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_ConnectedEdgeSet() : this(OCCwrapCSharpPINVOKE.new_StepShape_ConnectedEdgeSet(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, SWIGTYPE_p_Handle_StepShape_HArray1OfEdge aCesEdges) {
    OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), SWIGTYPE_p_Handle_StepShape_HArray1OfEdge.getCPtr(aCesEdges));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_StepShape_HArray1OfEdge CesEdges() {
    // Each call yields a separate wrapper that owns what the native getter returned.
    return new SWIGTYPE_p_Handle_StepShape_HArray1OfEdge(OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_CesEdges(swigCPtr), true);
  }

  public void SetCesEdges(SWIGTYPE_p_Handle_StepShape_HArray1OfEdge CesEdges) {
    OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_SetCesEdges(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfEdge.getCPtr(CesEdges));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_get_type_name();
  }

  public static StepShape_ConnectedEdgeSet DownCast(Standard.Standard_Transient T) {
    StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
