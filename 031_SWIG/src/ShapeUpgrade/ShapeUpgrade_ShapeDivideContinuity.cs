/*
 * Wraps a native divider that splits a shape by continuity, with setters for 3D and 2D tolerances
 * and for three continuity criteria: boundary, pcurve and surface. It can be created empty or from
 * a TopoDS shape, and each setter passes its value directly to the native object. As in the
 * related wrappers, this level keeps its own handle, the base keeps the upcast one, and Dispose
 * clears both in turn.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

public class ShapeUpgrade_ShapeDivideContinuity : ShapeUpgrade_ShapeDivide {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built on the upcast pointer; this class's calls all use the unconverted pointer
  /// kept in its own field.
  /// </summary>
  internal ShapeUpgrade_ShapeDivideContinuity(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ShapeUpgrade_ShapeDivideContinuity(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShapeUpgrade_ShapeDivideContinuity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeUpgrade_ShapeDivideContinuity() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose from both seeing a live handle and
    // deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideContinuity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor does no pending-exception check, unlike the overload that takes
  /// a shape.
  /// </summary>
  public ShapeUpgrade_ShapeDivideContinuity() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideContinuity__SWIG_0(), true) {
  }

  /// <summary>
  /// Passing a shape runs a different native constructor; errors it records are rethrown here as
  /// managed exceptions.
  /// </summary>
  public ShapeUpgrade_ShapeDivideContinuity(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideContinuity__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetTolerance(swigCPtr, Tol);
  }

  public void SetTolerance2d(double Tol) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d(swigCPtr, Tol);
  }

  /// <summary>
  /// The enum is passed as its integer value, so the managed and native enum orders have to match.
  /// </summary>
  public void SetBoundaryCriterion(GeomAbs.GeomAbs_Shape Criterion) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion__SWIG_0(swigCPtr, (int)Criterion);
  }

  /// <summary>
  /// The overload without arguments calls its own native entry point, so any default criterion is
  /// decided on the native side.
  /// </summary>
  public void SetBoundaryCriterion() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion__SWIG_1(swigCPtr);
  }

  public void SetPCurveCriterion(GeomAbs.GeomAbs_Shape Criterion) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion__SWIG_0(swigCPtr, (int)Criterion);
  }

  public void SetPCurveCriterion() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The surface criterion follows the same pattern as the other criteria: an explicit enum
  /// overload and a separate no-argument native call.
  /// </summary>
  public void SetSurfaceCriterion(GeomAbs.GeomAbs_Shape Criterion) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion__SWIG_0(swigCPtr, (int)Criterion);
  }

  public void SetSurfaceCriterion() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion__SWIG_1(swigCPtr);
  }

}

}
