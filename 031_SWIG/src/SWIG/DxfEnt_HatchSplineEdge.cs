/*
 * Exposes a native hatch spline edge to managed code. The degree, the rational and periodic flags,
 * the knot and pole counts, and the knot, pole and weight sequences are each read or written
 * through a matching OCCwrapCSharpPINVOKE call on the held pointer. Counts and sequences go
 * through separate calls, and nothing in this class keeps them in step. The sequence setters and
 * DownCast rethrow any exception the native call left pending.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchSplineEdge : Standard.Standard_Transient {
  internal DxfEnt_HatchSplineEdge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Ownership is cleared before the native delete, and the handle is reset afterwards. As a
    // result, the native object is freed at most once, and a later call goes straight to
    // suppressing finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchSplineEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchSplineEdge() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchSplineEdge(), true) {
  }

  public int GetDegree() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetDegree(swigCPtr);
  }

  public void SetDegree(int aDegree) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetDegree(swigCPtr, aDegree);
  }

  /// <summary>
  /// Like the other flags in this class, rationality is passed through as a plain int with no
  /// meaning attached here.
  /// </summary>
  public int GetIsRational() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetIsRational(swigCPtr);
  }

  public void SetIsRational(int aIsRational) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetIsRational(swigCPtr, aIsRational);
  }

  public int GetIsPeriodic() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetIsPeriodic(swigCPtr);
  }

  public void SetIsPeriodic(int aIsPeriodic) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetIsPeriodic(swigCPtr, aIsPeriodic);
  }

  public int GetNbKnots() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetNbKnots(swigCPtr);
  }

  public void SetNbKnots(int aNbKnots) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetNbKnots(swigCPtr, aNbKnots);
  }

  public int GetNbPoles() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetNbPoles(swigCPtr);
  }

  public void SetNbPoles(int aNbPoles) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetNbPoles(swigCPtr, aNbPoles);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetKnots() {
    // The returned pointer is wrapped in a fresh object on every call, so two calls never yield
    // the same managed instance.
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetKnots(swigCPtr), true);
  }

  public void SetKnots(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aKnots) {
    // getCPtr turns the wrapper into the raw pointer the native setter expects. A native error
    // queued during the call is rethrown right after it.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetKnots(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aKnots));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TColgp_HSequenceOfXY GetPoles() {
    return new SWIGTYPE_p_Handle_TColgp_HSequenceOfXY(OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetPoles(swigCPtr), true);
  }

  public void SetPoles(SWIGTYPE_p_Handle_TColgp_HSequenceOfXY aPoles) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetPoles(swigCPtr, SWIGTYPE_p_Handle_TColgp_HSequenceOfXY.getCPtr(aPoles));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetWeights() {
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_GetWeights(swigCPtr), true);
  }

  public void SetWeights(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aWeights) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_SetWeights(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_get_type_name();
  }

  public static DxfEnt_HatchSplineEdge DownCast(Standard.Standard_Transient T) {
    // The type conversion happens natively on T's pointer, and the result is wrapped as owning. A
    // pending native exception is thrown before the wrapper is returned.
    DxfEnt_HatchSplineEdge ret = new DxfEnt_HatchSplineEdge(OCCwrapCSharpPINVOKE.DxfEnt_HatchSplineEdge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
