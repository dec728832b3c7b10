/*
 * Adds 3D-curve input to the curve splitter. Init binds a Geom curve, either over its natural
 * range or over explicit First and Last parameters. Build and GetCurves pass the split and its
 * results through the native 3D entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// No separate handle field exists here; constructor, Dispose and every method share the handle
/// inherited from the base.
/// </summary>
public class ShapeUpgrade_SplitCurve3d : ShapeUpgrade_SplitCurve {
  internal ShapeUpgrade_SplitCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitCurve3d() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve3d(), true) {
  }

  /// <summary>
  /// Null curves become a zero handle through getCPtr, and any error raised by the native side is
  /// rethrown here.
  /// </summary>
  public void Init(Geom.Geom_Curve C) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Curve C, double First, double Last) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(C), First, Last);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Build dispatches to the 3D native routine even when called through a base-typed reference.
  /// </summary>
  public override void Build(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_Build(swigCPtr, Segment);
  }

  /// <summary>
  /// The wrapper around the curve array is non-owning; its lifetime depends on the splitter.
  /// </summary>
  public SWIGTYPE_p_Handle_TColGeom_HArray1OfCurve GetCurves() {
    SWIGTYPE_p_Handle_TColGeom_HArray1OfCurve ret = new SWIGTYPE_p_Handle_TColGeom_HArray1OfCurve(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_GetCurves(swigCPtr), false);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_get_type_name();
    return ret;
  }

  /// <summary>
  /// The wrapper returned by DownCast owns the native memory.
  /// </summary>
  public new static ShapeUpgrade_SplitCurve3d DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitCurve3d ret = new ShapeUpgrade_SplitCurve3d(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
