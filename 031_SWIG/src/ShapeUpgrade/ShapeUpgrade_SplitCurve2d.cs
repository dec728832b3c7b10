/*
 * Adds 2D-curve input to the curve splitter. Init binds a Geom2d curve, either over its own range
 * or over given First and Last parameters. Build and GetCurves then pass the split through the
 * native 2D entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// Both constructor and Dispose work on the handle from the base, so disposal frees the 2D object
/// and then runs each ancestor's cleanup in turn.
/// </summary>
public class ShapeUpgrade_SplitCurve2d : ShapeUpgrade_SplitCurve {
  internal ShapeUpgrade_SplitCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitCurve2d() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve2d(), true) {
  }

  /// <summary>
  /// The curve goes in through its Standard_Transient handle; a null curve becomes a zero handle on
  /// the native side.
  /// </summary>
  public void Init(Geom2d.Geom2d_Curve C) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Errors the native side records for the given range are rethrown here.
  /// </summary>
  public void Init(Geom2d.Geom2d_Curve C, double First, double Last) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C), First, Last);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This override calls the 2D native Build, so C# callers that hold a base-typed reference still
  /// reach the 2D version.
  /// </summary>
  public override void Build(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_Build(swigCPtr, Segment);
  }

  /// <summary>
  /// The array wrapper does not own its memory, so it must not be used after the splitter that
  /// produced it has been disposed.
  /// </summary>
  public SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve GetCurves() {
    SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve ret = new SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_GetCurves(swigCPtr), false);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_get_type_name();
    return ret;
  }

  public new static ShapeUpgrade_SplitCurve2d DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve2d ret = new ShapeUpgrade_SplitCurve2d(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
