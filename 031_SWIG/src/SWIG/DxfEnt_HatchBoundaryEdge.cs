/*
 * Wraps a native boundary edge that holds an integer edge type alongside an elementary edge and a
 * spline edge. Each is fetched or replaced through OCCwrapCSharpPINVOKE using swigCPtr. Getters
 * hand back new owning wrappers, and object setters rethrow errors the native call left pending.
 * DownCast and the internal constructor give an existing native edge a wrapper.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchBoundaryEdge : Standard.Standard_Transient {
  internal DxfEnt_HatchBoundaryEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only when owned; swigCMemOwn is cleared first, so a repeated Dispose
          // does not free the pointer again.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchBoundaryEdge(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchBoundaryEdge() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchBoundaryEdge(), true) {
  }

  public int GetEdgeType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_GetEdgeType(swigCPtr);
  }

  /// <summary>
  /// The edge type is forwarded as given; the wrapper does not use it to choose between
  /// GetElementaryEdge and GetSplineEdge, and either getter can be called regardless.
  /// </summary>
  public void SetEdgeType(int aEdgeType) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_SetEdgeType(swigCPtr, aEdgeType);
  }

  public DxfEnt_HatchElementaryEdge GetElementaryEdge() {
    // The returned wrapper is marked as owner of the pointer the native getter hands back.
    return new DxfEnt_HatchElementaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_GetElementaryEdge(swigCPtr), true);
  }

  public void SetElementaryEdge(DxfEnt_HatchElementaryEdge aElementaryEdge) {
    // The pointer is taken through the Standard_Transient base accessor, and any error pending
    // after the native call is rethrown.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_SetElementaryEdge(swigCPtr, Standard.Standard_Transient.getCPtr(aElementaryEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_HatchSplineEdge GetSplineEdge() {
    return new DxfEnt_HatchSplineEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_GetSplineEdge(swigCPtr), true);
  }

  public void SetSplineEdge(DxfEnt_HatchSplineEdge aSplineEdge) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_SetSplineEdge(swigCPtr, Standard.Standard_Transient.getCPtr(aSplineEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_get_type_name();
  }

  public static DxfEnt_HatchBoundaryEdge DownCast(Standard.Standard_Transient T) {
    // Wraps the downcast result as owned and rethrows any pending native error.
    DxfEnt_HatchBoundaryEdge ret = new DxfEnt_HatchBoundaryEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundaryEdge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
