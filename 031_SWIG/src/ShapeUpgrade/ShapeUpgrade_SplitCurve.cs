/*
 * Wraps the native curve-splitting base object. It takes a parameter range and optional split
 * values, and Build, Compute and Perform each run a step of the split in native code. Status
 * answers enum-coded queries. The handle is inherited from the base, so Dispose clears it and then
 * chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// Unlike the shape dividers, this class declares no handle field; every call uses the swigCPtr
/// inherited from the base.
/// </summary>
public class ShapeUpgrade_SplitCurve : MMgt.MMgt_TShared {
  internal ShapeUpgrade_SplitCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or never bound, and the native delete
      // is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitCurve() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve(), true) {
  }

  public void Init(double First, double Last) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Init(swigCPtr, First, Last);
  }

  /// <summary>
  /// Native code may flag an error while storing the split values, so the pending exception is
  /// checked right after the call.
  /// </summary>
  public void SetSplitValues(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal SplitValues) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SetSplitValues(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(SplitValues));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Build(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Build(swigCPtr, Segment);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal SplitValues() {
    // The returned wrapper is created non-owning, so disposing it does not free the sequence held
    // by the native splitter.
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SplitValues(swigCPtr), false);
    return ret;
  }

  public virtual void Compute() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Compute(swigCPtr);
  }

  /// <summary>
  /// Perform calls its native entry point directly, so overriding Compute or Build in C# does not
  /// change what Perform runs.
  /// </summary>
  public void Perform(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_0(swigCPtr, Segment);
  }

  public void Perform() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The status enum is sent as an int and the native result comes back as a bool.
  /// </summary>
  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Status(swigCPtr, (int)status);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result wrapper owns its native memory; any error raised by the native downcast is rethrown
  /// before it is returned.
  /// </summary>
  public new static ShapeUpgrade_SplitCurve DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve ret = new ShapeUpgrade_SplitCurve(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
