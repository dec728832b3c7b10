/*
 * Specialises the 2D curve splitter by continuity, taking a GeomAbs continuity criterion and a
 * tolerance. It replaces Compute with a native continuity-based computation. Disposal frees this
 * native level before chaining up the hierarchy.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// This constructor passes the pointer up unchanged; the inherited handle is the only native
/// reference the object keeps.
/// </summary>
public class ShapeUpgrade_SplitCurve2dContinuity : ShapeUpgrade_SplitCurve2d {
  internal ShapeUpgrade_SplitCurve2dContinuity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitCurve2dContinuity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitCurve2dContinuity() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve2dContinuity(), true) {
  }

  /// <summary>
  /// The criterion is sent as the enum's integer value, so the managed enum has to keep the native
  /// order.
  /// </summary>
  public void SetCriterion(GeomAbs.GeomAbs_Shape Criterion) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_SetCriterion(swigCPtr, (int)Criterion);
  }

  public void SetTolerance(double Tol) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_SetTolerance(swigCPtr, Tol);
  }

  /// <summary>
  /// A virtual call to Compute through a base-typed reference lands on this continuity version;
  /// Perform calls native code directly and does not go through this override.
  /// </summary>
  public override void Compute() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_Compute(swigCPtr);
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_get_type_name();
    return ret;
  }

  public new static ShapeUpgrade_SplitCurve2dContinuity DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve2dContinuity ret = new ShapeUpgrade_SplitCurve2dContinuity(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2dContinuity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
