/*
 * Wraps native DXF entity objects for C# callers. Each class holds a handle to a native object and
 * forwards every property read or write to a matching OCCwrapCSharpPINVOKE entry point. Objects
 * come either from the public constructor, which asks native code for a fresh instance and owns
 * it, or from the internal pointer constructor used by getters and DownCast. Calls that pass a
 * wrapper argument check SWIG's pending-exception slot afterwards and rethrow any native error on
 * the managed side. Dispose releases the native object only when the wrapper owns it, then zeroes
 * the shared handle and chains to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

/// <summary>
/// Spline entity wrapper. Counts, degree, flag and tolerances travel as plain int or double.
/// Vectors and point or real sequences come back as new wrappers around native pointers, each
/// owning what it received.
/// </summary>
public class DxfEnt_Spline : DxfSection_Entity {
  /// <summary>
  /// Passes the raw native pointer and the ownership flag to the base constructor. Getters and
  /// DownCast call this with true, so the new wrapper deletes what it receives when disposed.
  /// </summary>
  internal DxfEnt_Spline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both reach
  /// the native delete. base.Dispose runs inside the same lock, which is fine because C# monitors
  /// are re-entrant for the owning thread.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose sees the object as
          // not owned and never deletes it twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Spline(swigCPtr);
        }
        // swigCPtr and swigCMemOwn are inherited rather than declared here, so zeroing them also
        // affects base.Dispose. Its zero-handle check then skips the base-level delete, and only
        // the most derived native delete runs. After this, any getter or setter would pass a zero
        // pointer, so the wrapper must not be used once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed whether or not a delete happened, so native release happens
      // only on this explicit path.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native code allocates a fresh spline, and the wrapper takes ownership (true), so Dispose will
  /// delete it.
  /// </summary>
  public DxfEnt_Spline() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Spline(), true) {
  }

  /// <summary>
  /// Returns a new wrapper marked as owning the returned native pointer. Disposing it releases that
  /// pointer independently of this entity, and each call creates another such wrapper.
  /// </summary>
  public gp.gp_XYZ GetNormalVector() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetNormalVector(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The argument is reduced to its raw pointer by gp_XYZ.getCPtr. After the native call, a pending
  /// SWIG exception is retrieved and thrown here, so native errors surface as managed exceptions
  /// instead of being lost.
  /// </summary>
  public void SetNormalVector(gp.gp_XYZ aNormalVector) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetNormalVector(swigCPtr, gp.gp_XYZ.getCPtr(aNormalVector));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is an opaque int passed straight through. No bits are checked or masked on the
  /// managed side.
  /// </summary>
  public int GetSplineFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetSplineFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any int, including zero or negative, reaches native code unchanged.
  /// </summary>
  public void SetSplineFlag(int aSplineFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetSplineFlag(swigCPtr, aSplineFlag);
  }

  public int GetSplineCurveDegree() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetSplineCurveDegree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Degree is forwarded as given. The managed side never relates it to the knot or control-point
  /// counts.
  /// </summary>
  public void SetSplineCurveDegree(int aSplineCurveDegree) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetSplineCurveDegree(swigCPtr, aSplineCurveDegree);
  }

  /// <summary>
  /// This count is forwarded as given and is not compared with the length of the sequence passed to
  /// SetKnots. The same holds for the control-point and fit-point counts below.
  /// </summary>
  public int GetKnotsNumber() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetKnotsNumber(swigCPtr);
    return ret;
  }

  public void SetKnotsNumber(int aKnotsNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetKnotsNumber(swigCPtr, aKnotsNumber);
  }

  public int GetControlPointsNumber() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetControlPointsNumber(swigCPtr);
    return ret;
  }

  public void SetControlPointsNumber(int aControlPointsNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetControlPointsNumber(swigCPtr, aControlPointsNumber);
  }

  public int GetFitPointsNumber() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetFitPointsNumber(swigCPtr);
    return ret;
  }

  public void SetFitPointsNumber(int aFitPointsNumber) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetFitPointsNumber(swigCPtr, aFitPointsNumber);
  }

  /// <summary>
  /// Tolerances are forwarded as raw doubles with no range check here. Zero, negative or NaN values
  /// reach native code unchanged.
  /// </summary>
  public double GetKnotTolerance() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetKnotTolerance(swigCPtr);
    return ret;
  }

  public void SetKnotTolerance(double aKnotTolerance) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetKnotTolerance(swigCPtr, aKnotTolerance);
  }

  public double GetControlPointTolerance() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetControlPointTolerance(swigCPtr);
    return ret;
  }

  public void SetControlPointTolerance(double aControlPointTolerance) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetControlPointTolerance(swigCPtr, aControlPointTolerance);
  }

  public double GetFitTolerance() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetFitTolerance(swigCPtr);
    return ret;
  }

  public void SetFitTolerance(double aFitTolerance) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetFitTolerance(swigCPtr, aFitTolerance);
  }

  /// <summary>
  /// As with GetNormalVector, each call produces a separate owning wrapper, so reading the tangent
  /// twice yields two wrappers with their own lifetimes.
  /// </summary>
  public gp.gp_XYZ GetStartTangent() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetStartTangent(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pointer-then-exception-check sequence as SetNormalVector. If native code raises an error,
  /// the throw happens after the native call has already returned.
  /// </summary>
  public void SetStartTangent(gp.gp_XYZ aStartTangent) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetStartTangent(swigCPtr, gp.gp_XYZ.getCPtr(aStartTangent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetEndTangent() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetEndTangent(swigCPtr), true);
    return ret;
  }

  public void SetEndTangent(gp.gp_XYZ aEndTangent) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetEndTangent(swigCPtr, gp.gp_XYZ.getCPtr(aEndTangent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as an owning wrapper of an opaque pointer type. Within this class it is only passed
  /// back through SetKnots or SetWeights.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetKnots() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetKnots(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of aKnots is passed. The caller's wrapper keeps its own ownership flag,
  /// so its later disposal is governed by that wrapper, not by this entity.
  /// </summary>
  public void SetKnots(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aKnots) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetKnots(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aKnots));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetWeights() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetWeights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Weights use the same real-sequence wrapper type as knots, so the compiler cannot catch the two
  /// being swapped.
  /// </summary>
  public void SetWeights(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aWeights) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetWeights(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aWeights));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control points and fit points share one XYZ-sequence wrapper type, so the wrong sequence can
  /// be passed without a type error.
  /// </summary>
  public SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ GetControlPoints() {
    SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ ret = new SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetControlPoints(swigCPtr), true);
    return ret;
  }

  public void SetControlPoints(SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ aControlPoints) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetControlPoints(swigCPtr, SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ.getCPtr(aControlPoints));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ GetFitPoints() {
    SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ ret = new SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ(OCCwrapCSharpPINVOKE.DxfEnt_Spline_GetFitPoints(swigCPtr), true);
    return ret;
  }

  public void SetFitPoints(SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ aFitPoints) {
    OCCwrapCSharpPINVOKE.DxfEnt_Spline_SetFitPoints(swigCPtr, SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ.getCPtr(aFitPoints));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it reads the native type name without any instance existing.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Spline_get_type_name();
    return ret;
  }

  /// <summary>
  /// Builds an owning DxfEnt_Spline around whatever pointer the native DownCast returns. If that
  /// pointer is zero, the new wrapper's Dispose skips the delete through its zero-handle check. The
  /// pending-exception check runs before the wrapper is returned.
  /// </summary>
  public static DxfEnt_Spline DownCast(Standard.Standard_Transient T) {
    DxfEnt_Spline ret = new DxfEnt_Spline(OCCwrapCSharpPINVOKE.DxfEnt_Spline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Surface entity wrapper based on DxfEnt_Body. It adds no accessors, only lifetime handling, the
/// type name and DownCast.
/// </summary>
public class DxfEnt_Surface : DxfEnt_Body {
  internal DxfEnt_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same release order as the spline: lock, clear ownership, native delete, zero the handle, then
  /// chain to DxfEnt_Body's Dispose, which sees the zeroed handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native surface owned by this wrapper.
  /// </summary>
  public DxfEnt_Surface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Surface(), true) {
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Surface_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result is always a new wrapper marked as owner, even though T keeps its own wrapper and
  /// ownership flag.
  /// </summary>
  public static DxfEnt_Surface DownCast(Standard.Standard_Transient T) {
    DxfEnt_Surface ret = new DxfEnt_Surface(OCCwrapCSharpPINVOKE.DxfEnt_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Swept-surface wrapper. It derives from DxfEnt_Surface and adds no accessors of its own.
/// </summary>
public class DxfEnt_SweptSurface : DxfEnt_Surface {
  internal DxfEnt_SweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// When this runs first, it zeroes the handle and ownership before calling
  /// DxfEnt_Surface.Dispose, so delete_DxfEnt_Surface is skipped and only
  /// delete_DxfEnt_SweptSurface runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_SweptSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_SweptSurface() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SweptSurface(), true) {
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_SweptSurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// Behaves like the other DownCast methods, but wraps the result as a swept surface.
  /// </summary>
  public static DxfEnt_SweptSurface DownCast(Standard.Standard_Transient T) {
    DxfEnt_SweptSurface ret = new DxfEnt_SweptSurface(OCCwrapCSharpPINVOKE.DxfEnt_SweptSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Text entity wrapper. Sizes and angles are doubles, justification and generation settings are
/// ints, points are gp_Pnt, and strings are TCollection_HAsciiString wrappers.
/// </summary>
public class DxfEnt_Text : DxfSection_Entity {
  internal DxfEnt_Text(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same guarded release as the other entities. Only delete_DxfEnt_Text runs for an owned text
  /// object, because base.Dispose sees the zeroed handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Text(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Text() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Text(), true) {
  }

  public double GetThickness() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetThickness(swigCPtr);
    return ret;
  }

  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetThickness(swigCPtr, aThickness);
  }

  /// <summary>
  /// Returns a gp_Pnt wrapper owning its native pointer. Changing it does not go back to the entity
  /// unless it is passed to SetFirstAlignPoint.
  /// </summary>
  public gp.gp_Pnt GetFirstAlignPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Text_GetFirstAlignPoint(swigCPtr), true);
    return ret;
  }

  public void SetFirstAlignPoint(gp.gp_Pnt aFirstAlignPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetFirstAlignPoint(swigCPtr, gp.gp_Pnt.getCPtr(aFirstAlignPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextHeight() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetTextHeight(swigCPtr);
    return ret;
  }

  public void SetTextHeight(double aTextHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetTextHeight(swigCPtr, aTextHeight);
  }

  /// <summary>
  /// Each call wraps the returned native string pointer with ownership true, so every result is a
  /// separate wrapper with its own Dispose.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetString() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Text_GetString(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The pointer is taken through Standard.Standard_Transient.getCPtr rather than a TCollection
  /// helper. The pending-exception check follows as in the other setters.
  /// </summary>
  public void SetString(TCollection.TCollection_HAsciiString aString) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetString(swigCPtr, Standard.Standard_Transient.getCPtr(aString));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rotation, scale factor and oblique angle are plain doubles. No unit conversion or
  /// normalisation happens on the managed side.
  /// </summary>
  public double GetTextRotation() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetTextRotation(swigCPtr);
    return ret;
  }

  public void SetTextRotation(double aTextRotation) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetTextRotation(swigCPtr, aTextRotation);
  }

  public double GetXScaleFactorWidth() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetXScaleFactorWidth(swigCPtr);
    return ret;
  }

  public void SetXScaleFactorWidth(double aXScaleFactorWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetXScaleFactorWidth(swigCPtr, aXScaleFactorWidth);
  }

  public double GetObliqueAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetObliqueAngle(swigCPtr);
    return ret;
  }

  public void SetObliqueAngle(double aObliqueAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetObliqueAngle(swigCPtr, aObliqueAngle);
  }

  public TCollection.TCollection_HAsciiString GetStyle() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Text_GetStyle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Uses the same Standard_Transient pointer path as SetString.
  /// </summary>
  public void SetStyle(TCollection.TCollection_HAsciiString aStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetStyle(swigCPtr, Standard.Standard_Transient.getCPtr(aStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flags are an opaque int forwarded without interpretation.
  /// </summary>
  public int GetGenerationFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetGenerationFlags(swigCPtr);
    return ret;
  }

  public void SetGenerationFlags(int aGenerationFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetGenerationFlags(swigCPtr, aGenerationFlags);
  }

  public int GetHJustificationType() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetHJustificationType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The justification code is forwarded as given, with no range check here.
  /// </summary>
  public void SetHJustificationType(int aHJustificationType) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetHJustificationType(swigCPtr, aHJustificationType);
  }

  /// <summary>
  /// Independent of the first align point. Nothing here derives one from the other.
  /// </summary>
  public gp.gp_Pnt GetSecondAlignPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Text_GetSecondAlignPoint(swigCPtr), true);
    return ret;
  }

  public void SetSecondAlignPoint(gp.gp_Pnt aSecondAlignPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetSecondAlignPoint(swigCPtr, gp.gp_Pnt.getCPtr(aSecondAlignPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Text_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes a gp_XYZ rather than a gp_Pnt, matching the other extrusion setters in this document.
  /// </summary>
  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetVJustificationType() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_GetVJustificationType(swigCPtr);
    return ret;
  }

  public void SetVJustificationType(int aVJustificationType) {
    OCCwrapCSharpPINVOKE.DxfEnt_Text_SetVJustificationType(swigCPtr, aVJustificationType);
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Text_get_type_name();
    return ret;
  }

  public static DxfEnt_Text DownCast(Standard.Standard_Transient T) {
    DxfEnt_Text ret = new DxfEnt_Text(OCCwrapCSharpPINVOKE.DxfEnt_Text_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Tolerance entity wrapper. It holds a style name, an insertion point, a string form, and
/// extrusion and X-axis directions, all passed as wrappers.
/// </summary>
public class DxfEnt_Tolerance : DxfSection_Entity {
  internal DxfEnt_Tolerance(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Tolerance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Tolerance() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Tolerance(), true) {
  }

  public TCollection.TCollection_HAsciiString GetStyleName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_GetStyleName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of aStyleName crosses to native code. The caller still controls its own
  /// wrapper's lifetime.
  /// </summary>
  public void SetStyleName(TCollection.TCollection_HAsciiString aStyleName) {
    OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_SetStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aStyleName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetInsertionPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_GetInsertionPoint(swigCPtr), true);
    return ret;
  }

  public void SetInsertionPoint(gp.gp_Pnt aInsertionPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_SetInsertionPoint(swigCPtr, gp.gp_Pnt.getCPtr(aInsertionPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetStringRepresent() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_GetStringRepresent(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// String form of the tolerance, passed through the Standard_Transient pointer helper like the
  /// other string setters.
  /// </summary>
  public void SetStringRepresent(TCollection.TCollection_HAsciiString aStringRepresent) {
    OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_SetStringRepresent(swigCPtr, Standard.Standard_Transient.getCPtr(aStringRepresent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning gp_XYZ wrapper, as GetExtrusionDir does.
  /// </summary>
  public gp.gp_XYZ GetXAxisDirection() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_GetXAxisDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The managed side does not check that this direction is unit length or orthogonal to the
  /// extrusion direction.
  /// </summary>
  public void SetXAxisDirection(gp.gp_XYZ aXAxisDirection) {
    OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_SetXAxisDirection(swigCPtr, gp.gp_XYZ.getCPtr(aXAxisDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_get_type_name();
    return ret;
  }

  public static DxfEnt_Tolerance DownCast(Standard.Standard_Transient T) {
    DxfEnt_Tolerance ret = new DxfEnt_Tolerance(OCCwrapCSharpPINVOKE.DxfEnt_Tolerance_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Trace entity wrapper with four corner points, a thickness and an extrusion direction.
/// </summary>
public class DxfEnt_Trace : DxfSection_Entity {
  internal DxfEnt_Trace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Trace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Trace() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Trace(), true) {
  }

  /// <summary>
  /// Each corner getter returns a new owning gp_Pnt wrapper. Corners are read and written one at a
  /// time, with no combined setter.
  /// </summary>
  public gp.gp_Pnt GetFirstCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetFirstCorner(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The four corner setters each follow the pointer-then-exception-check pattern, so an error on
  /// one corner does not undo corners already set.
  /// </summary>
  public void SetFirstCorner(gp.gp_Pnt aFirstCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetFirstCorner(swigCPtr, gp.gp_Pnt.getCPtr(aFirstCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetSecondCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetSecondCorner(swigCPtr), true);
    return ret;
  }

  public void SetSecondCorner(gp.gp_Pnt aSecondCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetSecondCorner(swigCPtr, gp.gp_Pnt.getCPtr(aSecondCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetThirdCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetThirdCorner(swigCPtr), true);
    return ret;
  }

  public void SetThirdCorner(gp.gp_Pnt aThirdCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetThirdCorner(swigCPtr, gp.gp_Pnt.getCPtr(aThirdCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetFourthCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetFourthCorner(swigCPtr), true);
    return ret;
  }

  public void SetFourthCorner(gp.gp_Pnt aFourthCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetFourthCorner(swigCPtr, gp.gp_Pnt.getCPtr(aFourthCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetThickness() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetThickness(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Thickness is forwarded as a raw double, including zero or negative values.
  /// </summary>
  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetThickness(swigCPtr, aThickness);
  }

  public gp.gp_XYZ GetExtrusionDir() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Trace_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Trace_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Trace_get_type_name();
    return ret;
  }

  /// <summary>
  /// Same contract as the other DownCast methods: a new owning wrapper, with a pending native
  /// exception thrown before it is returned.
  /// </summary>
  public static DxfEnt_Trace DownCast(Standard.Standard_Transient T) {
    DxfEnt_Trace ret = new DxfEnt_Trace(OCCwrapCSharpPINVOKE.DxfEnt_Trace_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
