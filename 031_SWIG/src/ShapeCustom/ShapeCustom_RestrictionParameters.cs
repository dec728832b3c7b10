/*
 * Wraps a native shared object holding two integer limits and a series of boolean flags, one for
 * each surface or curve kind named by the accessors. Every accessor reads the current value from
 * the native object on each call; nothing is cached on the managed side. The public constructor
 * creates an owned native object. DownCast recovers this type from a generic transient handle.
 * Dispose frees the native object and then passes control up the base chain.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_RestrictionParameters : MMgt.MMgt_TShared {
  internal ShapeCustom_RestrictionParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This releases the native parameters object here, before base.Dispose runs with the handle
  /// already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_RestrictionParameters(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object comes with its own starting values; no value is set from managed code
  /// here.
  /// </summary>
  public ShapeCustom_RestrictionParameters() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_RestrictionParameters(), true) {
  }

  /// <summary>
  /// This returns the native integer as it is; the wrapper adds no range check.
  /// </summary>
  public int GMaxDegree() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_GMaxDegree(swigCPtr);
  }

  /// <summary>
  /// This returns the second integer limit in the same way, with one native read per call.
  /// </summary>
  public int GMaxSeg() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_GMaxSeg(swigCPtr);
  }

  /// <summary>
  /// Each boolean accessor from here on follows one pattern: a single native read per call. The
  /// value therefore reflects any change made to the native object since the previous call.
  /// </summary>
  public bool ConvertPlane() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertPlane(swigCPtr);
  }

  public bool ConvertBezierSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertBezierSurf(swigCPtr);
  }

  public bool ConvertRevolutionSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertRevolutionSurf(swigCPtr);
  }

  public bool ConvertExtrusionSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertExtrusionSurf(swigCPtr);
  }

  /// <summary>
  /// The surface flags up to ConvertSphericalSurf differ only in the native getter each one calls.
  /// </summary>
  public bool ConvertOffsetSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetSurf(swigCPtr);
  }

  public bool ConvertCylindricalSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCylindricalSurf(swigCPtr);
  }

  public bool ConvertConicalSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertConicalSurf(swigCPtr);
  }

  public bool ConvertToroidalSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertToroidalSurf(swigCPtr);
  }

  public bool ConvertSphericalSurf() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertSphericalSurf(swigCPtr);
  }

  /// <summary>
  /// This one is read the same way as the Convert flags, even though its name differs from theirs.
  /// </summary>
  public bool SegmentSurfaceMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_SegmentSurfaceMode(swigCPtr);
  }

  /// <summary>
  /// The curve flags come in 3D and 2D pairs, each with a plain and an offset variant, and each
  /// pair reads separate native values.
  /// </summary>
  public bool ConvertCurve3d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCurve3d(swigCPtr);
  }

  public bool ConvertOffsetCurv3d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetCurv3d(swigCPtr);
  }

  public bool ConvertCurve2d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertCurve2d(swigCPtr);
  }

  public bool ConvertOffsetCurv2d() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_ConvertOffsetCurv2d(swigCPtr);
  }

  /// <summary>
  /// This is static, so it needs no instance and returns the name string straight from the native
  /// side.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_get_type_name();
  }

  public static ShapeCustom_RestrictionParameters DownCast(Standard.Standard_Transient T) {
    // A null T becomes a zero pointer through getCPtr. The result is marked as owning whatever
    // pointer comes back.
    ShapeCustom_RestrictionParameters ret = new ShapeCustom_RestrictionParameters(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_RestrictionParameters_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
