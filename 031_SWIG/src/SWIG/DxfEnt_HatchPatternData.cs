/*
 * Wraps a native hatch pattern data record. It holds a line angle, a base point and an offset
 * split into separate X and Y doubles, a dash count and a sequence handle of dash lengths. Each
 * accessor is a single call through OCCwrapCSharpPINVOKE on swigCPtr. Only SetDashLengths and
 * DownCast check for a pending native exception. Dispose frees the native object when owned and
 * always ends in the base Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchPatternData : Standard.Standard_Transient {
  internal DxfEnt_HatchPatternData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only while owned, with the flag cleared first, so the pointer is
          // released at most once per wrapper.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchPatternData(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchPatternData() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchPatternData(), true) {
  }

  public double GetLineAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetLineAngle(swigCPtr);
  }

  public void SetLineAngle(double aLineAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetLineAngle(swigCPtr, aLineAngle);
  }

  public double GetBasePointX() {
    // Base point and offset are stored as separate X and Y doubles rather than as a gp_XY, so each
    // coordinate has its own getter and setter.
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetBasePointX(swigCPtr);
  }

  public void SetBasePointX(double aBasePointX) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetBasePointX(swigCPtr, aBasePointX);
  }

  public double GetBasePointY() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetBasePointY(swigCPtr);
  }

  public void SetBasePointY(double aBasePointY) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetBasePointY(swigCPtr, aBasePointY);
  }

  public double GetOffsetX() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetOffsetX(swigCPtr);
  }

  public void SetOffsetX(double aOffsetX) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetOffsetX(swigCPtr, aOffsetX);
  }

  public double GetOffsetY() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetOffsetY(swigCPtr);
  }

  public void SetOffsetY(double aOffsetY) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetOffsetY(swigCPtr, aOffsetY);
  }

  public int GetNbDashes() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetNbDashes(swigCPtr);
  }

  public void SetNbDashes(int aNbDashes) {
    // Count only; nothing here resizes the sequence from GetDashLengths or checks it against this
    // value.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetNbDashes(swigCPtr, aNbDashes);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetDashLengths() {
    // Unlike the handle-sequence getters in DxfEnt_Hatch and DxfEnt_HatchBoundary, this one builds
    // its wrapper with ownership true.
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_GetDashLengths(swigCPtr), true);
  }

  public void SetDashLengths(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aDashLengths) {
    // The sequence handle's pointer comes from its own getCPtr, and a native error left pending by
    // the call is rethrown.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_SetDashLengths(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aDashLengths));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_get_type_name();
  }

  public static DxfEnt_HatchPatternData DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result as owned and rethrows any pending native error afterwards.
    DxfEnt_HatchPatternData ret = new DxfEnt_HatchPatternData(OCCwrapCSharpPINVOKE.DxfEnt_HatchPatternData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
