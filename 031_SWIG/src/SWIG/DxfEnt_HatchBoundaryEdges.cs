/*
 * Wraps a native collection of hatch boundary edges: a count plus a
 * DxfEnt_HSequenceOfHatchBoundaryEdge, both read and written through OCCwrapCSharpPINVOKE. Dispose
 * frees the native object only when this wrapper owns it, then calls the base Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchBoundaryEdges : Standard.Standard_Transient {
  internal DxfEnt_HatchBoundaryEdges(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just above, so this delete cannot run twice for one wrapper.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchBoundaryEdges(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchBoundaryEdges() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchBoundaryEdges(), true) {
  }

  public int GetNbEdges() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_GetNbEdges(swigCPtr);
  }

  public void SetNbEdges(int aNbEdges) {
    // Stores the count as given; this wrapper does not resize or check the sequence from GetEdges
    // to match it.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_SetNbEdges(swigCPtr, aNbEdges);
  }

  public DxfEnt_HSequenceOfHatchBoundaryEdge GetEdges() {
    // The sequence wrapper is constructed as owner of the returned pointer.
    return new DxfEnt_HSequenceOfHatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_GetEdges(swigCPtr), true);
  }

  public void SetEdges(DxfEnt_HSequenceOfHatchBoundaryEdge aElementaryEdges) {
    // The argument is the whole edge sequence despite its parameter name; a pending native error
    // from the call is rethrown.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_SetEdges(swigCPtr, DxfEnt_HSequenceOfHatchBoundaryEdge.getCPtr(aElementaryEdges));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_get_type_name();
  }

  public static DxfEnt_HatchBoundaryEdges DownCast(Standard.Standard_Transient T) {
    // Wraps the downcast result as owned, then rethrows any pending native error.
    DxfEnt_HatchBoundaryEdges ret = new DxfEnt_HatchBoundaryEdges(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdges_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
