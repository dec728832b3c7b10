/*
 * Wraps a native trimming select on top of StepData_SelectType. It keeps two native pointers: the
 * base receives the pointer converted by StepGeom_TrimmingSelect_SWIGUpcast, while this class
 * keeps the original for its own calls. CaseNum, NewMember and CaseMem are overridden to reach the
 * trimming-select versions. CartesianPoint and ParameterValue read or set the specific cases.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_TrimmingSelect : StepData.StepData_SelectType {
  /// <summary>
  /// A separate field from the base's private handle, holding the pointer as it was before the
  /// upcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base so inherited methods act on the base part of the same
  /// native object.
  /// </summary>
  internal StepGeom_TrimmingSelect(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepGeom_TrimmingSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepGeom_TrimmingSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this class and the base declare finalizers; Dispose suppresses finalization, so cleanup
  /// runs once.
  /// </summary>
  ~StepGeom_TrimmingSelect() {
    Dispose();
  }

  /// <summary>
  /// After deleting through this class's pointer it clears swigCMemOwn, so base.Dispose only zeroes
  /// its own handle and never deletes the same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_TrimmingSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepGeom_TrimmingSelect() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_TrimmingSelect(), true) {
  }

  public override int CaseNum(Standard.Standard_Transient ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override StepData.StepData_SelectMember NewMember() {
    StepData.StepData_SelectMember ret = new StepData.StepData_SelectMember(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_NewMember(swigCPtr), true);
    return ret;
  }

  public override int CaseMem(StepData.StepData_SelectMember ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_CaseMem(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CartesianPoint CartesianPoint() {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_CartesianPoint(swigCPtr), true);
    return ret;
  }

  public void SetParameterValue(double aParameterValue) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SetParameterValue(swigCPtr, aParameterValue);
  }

  public double ParameterValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_ParameterValue(swigCPtr);
    return ret;
  }

}

}
