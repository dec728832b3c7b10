/*
 * Specialises the 3D curve splitter by continuity, taking a criterion and a tolerance and
 * supplying its own native Compute. GetCurve returns a single Geom curve wrapper. Disposal frees
 * this level, then chains up.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// This constructor hands the pointer straight to the base; the inherited handle is the only one
/// this level uses.
/// </summary>
public class ShapeUpgrade_SplitCurve3dContinuity : ShapeUpgrade_SplitCurve3d {
  internal ShapeUpgrade_SplitCurve3dContinuity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitCurve3dContinuity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitCurve3dContinuity() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve3dContinuity(), true) {
  }

  /// <summary>
  /// The enum is cast to int before crossing into native code.
  /// </summary>
  public void SetCriterion(GeomAbs.GeomAbs_Shape Criterion) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_SetCriterion(swigCPtr, (int)Criterion);
  }

  public void SetTolerance(double Tol) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_SetTolerance(swigCPtr, Tol);
  }

  /// <summary>
  /// Virtual dispatch sends Compute calls made through ShapeUpgrade_SplitCurve or
  /// ShapeUpgrade_SplitCurve3d references to this native continuity routine.
  /// </summary>
  public override void Compute() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_Compute(swigCPtr);
  }

  /// <summary>
  /// The returned curve wrapper owns its native memory, unlike the non-owning array from GetCurves.
  /// </summary>
  public Geom.Geom_Curve GetCurve() {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_GetCurve(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_get_type_name();
    return ret;
  }

  public new static ShapeUpgrade_SplitCurve3dContinuity DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve3dContinuity ret = new ShapeUpgrade_SplitCurve3dContinuity(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3dContinuity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
