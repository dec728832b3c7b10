/*
 * Wraps a native BSplineRestriction modification object for C#. Each instance holds a native
 * pointer, and every member passes that pointer, plus the native pointers of its arguments, to a
 * matching OCCwrapCSharpPINVOKE entry point. The setters change tolerances, continuity, degree,
 * segment count, priority and rational conversion on the native object. The error getters,
 * MaxErrors and NbOfSpan read values back from it. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it as a C# exception, and Dispose deletes the native
 * object at most once, and only when this wrapper owns it.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_BSplineRestriction : ShapeCustom_Modification {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// class keeps both values as swigCPtr and swigCMemOwn, which Dispose reads and resets.
  /// </summary>
  internal ShapeCustom_BSplineRestriction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock stops two threads from both passing the handle check and deleting the native object
  /// twice. The ownership flag is cleared before the delete call and the handle is reset to zero
  /// after it, so a second Dispose skips both steps and only reaches the lines that follow.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_BSplineRestriction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned the native object, because it sits outside both
      // checks.
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the same lock, after this class has already zeroed its handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object with its default settings and takes ownership of it.
  /// </summary>
  public ShapeCustom_BSplineRestriction() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_0(), true) {
  }

  /// <summary>
  /// The two continuity enums are cast to int for the call, so their numeric values must match the
  /// native enumeration.
  /// </summary>
  public ShapeCustom_BSplineRestriction(bool anApproxSurfaceFlag, bool anApproxCurve3dFlag, bool anApproxCurve2dFlag, double aTol3d, double aTol2d, GeomAbs.GeomAbs_Shape aContinuity3d, GeomAbs.GeomAbs_Shape aContinuity2d, int aMaxDegree, int aNbMaxSeg, bool Degree, bool Rational) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_1(anApproxSurfaceFlag, anApproxCurve3dFlag, anApproxCurve2dFlag, aTol3d, aTol2d, (int)aContinuity3d, (int)aContinuity2d, aMaxDegree, aNbMaxSeg, Degree, Rational), true) {
  }

  /// <summary>
  /// Takes the same settings as the previous constructor plus aModes, which is passed as its
  /// Standard_Transient pointer; the wrapper keeps no C# reference to aModes.
  /// </summary>
  public ShapeCustom_BSplineRestriction(bool anApproxSurfaceFlag, bool anApproxCurve3dFlag, bool anApproxCurve2dFlag, double aTol3d, double aTol2d, GeomAbs.GeomAbs_Shape aContinuity3d, GeomAbs.GeomAbs_Shape aContinuity2d, int aMaxDegree, int aNbMaxSeg, bool Degree, bool Rational, ShapeCustom_RestrictionParameters aModes) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_2(anApproxSurfaceFlag, anApproxCurve3dFlag, anApproxCurve2dFlag, aTol3d, aTol2d, (int)aContinuity3d, (int)aContinuity2d, aMaxDegree, aNbMaxSeg, Degree, Rational, Standard.Standard_Transient.getCPtr(aModes)), true) {
    // A native error raised during construction is rethrown here, after this(...) has already
    // stored the new pointer with ownership set.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tol, RevWires and RevFace are passed by ref, so the native call can write results straight
  /// into the caller's variables. L is ref, but only its native pointer crosses, so the wrapper
  /// never reassigns L; any change lands on the native location object.
  /// </summary>
  public override bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    // Turns an error recorded by the native call into a C# exception before ret is returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tol comes back through ref, and L again passes only its native pointer.
  /// </summary>
  public override bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All five shape and curve arguments cross as native pointers, and only Tol can be written back
  /// to the caller.
  /// </summary>
  public override bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the one below reach different native entries (_SWIG_0 and _SWIG_1); the
  /// shorter one leaves IsOf to the native side. The four parameter bounds are passed by value, and
  /// S goes in as a pointer.
  /// </summary>
  public bool ConvertSurface(Geom.Geom_Surface aSurface, Geom.Geom_Surface S, double UF, double UL, double VF, double VL, bool IsOf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertSurface__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aSurface), Standard.Standard_Transient.getCPtr(S), UF, UL, VF, VL, IsOf);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ConvertSurface(Geom.Geom_Surface aSurface, Geom.Geom_Surface S, double UF, double UL, double VF, double VL) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertSurface__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSurface), Standard.Standard_Transient.getCPtr(S), UF, UL, VF, VL);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TolCur is ref, so the caller's tolerance variable can be updated by the native call. First and
  /// Last are passed by value.
  /// </summary>
  public bool ConvertCurve(Geom.Geom_Curve aCurve, Geom.Geom_Curve C, bool IsConvert, double First, double Last, ref double TolCur, bool IsOf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur, IsOf);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches the _SWIG_1 native entry, which takes no IsOf argument.
  /// </summary>
  public bool ConvertCurve(Geom.Geom_Curve aCurve, Geom.Geom_Curve C, bool IsConvert, double First, double Last, ref double TolCur) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors ConvertCurve for Geom2d curves, with the same ref TolCur and the same split between
  /// the IsOf and no-IsOf native entries.
  /// </summary>
  public bool ConvertCurve2d(Geom2d.Geom2d_Curve aCurve, Geom2d.Geom2d_Curve C, bool IsConvert, double First, double Last, ref double TolCur, bool IsOf) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve2d__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur, IsOf);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ConvertCurve2d(Geom2d.Geom2d_Curve aCurve, Geom2d.Geom2d_Curve C, bool IsConvert, double First, double Last, ref double TolCur) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve2d__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve), Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value without a pending-exception check; the members from here through
  /// GetRestrictionParameters also skip that check.
  /// </summary>
  public void SetTol3d(double Tol3d) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetTol3d(swigCPtr, Tol3d);
  }

  public void SetTol2d(double Tol2d) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetTol2d(swigCPtr, Tol2d);
  }

  /// <summary>
  /// Each of the three Modify*Flag getters returns the native bool as is.
  /// </summary>
  public bool ModifyApproxSurfaceFlag() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxSurfaceFlag(swigCPtr);
    return ret;
  }

  public bool ModifyApproxCurve3dFlag() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxCurve3dFlag(swigCPtr);
    return ret;
  }

  public bool ModifyApproxCurve2dFlag() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxCurve2dFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the constructor, this casts the enum to int, so its numeric value must line up with the
  /// native enumeration.
  /// </summary>
  public void SetContinuity3d(GeomAbs.GeomAbs_Shape Continuity3d) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetContinuity3d(swigCPtr, (int)Continuity3d);
  }

  public void SetContinuity2d(GeomAbs.GeomAbs_Shape Continuity2d) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetContinuity2d(swigCPtr, (int)Continuity2d);
  }

  /// <summary>
  /// The int is passed through unchanged, and nothing on the C# side limits its range.
  /// </summary>
  public void SetMaxDegree(int MaxDegree) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetMaxDegree(swigCPtr, MaxDegree);
  }

  public void SetMaxNbSegments(int MaxNbSegments) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetMaxNbSegments(swigCPtr, MaxNbSegments);
  }

  public void SetPriority(bool Degree) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetPriority(swigCPtr, Degree);
  }

  public void SetConvRational(bool Rational) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetConvRational(swigCPtr, Rational);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new C# object with ownership set, so disposing that
  /// wrapper is what releases its hold on the native parameters.
  /// </summary>
  public ShapeCustom_RestrictionParameters GetRestrictionParameters() {
    ShapeCustom_RestrictionParameters ret = new ShapeCustom_RestrictionParameters(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_GetRestrictionParameters(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// aModes is passed as its Standard_Transient pointer, and native errors are rethrown after the
  /// call.
  /// </summary>
  public void SetRestrictionParameters(ShapeCustom_RestrictionParameters aModes) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetRestrictionParameters(swigCPtr, Standard.Standard_Transient.getCPtr(aModes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three error getters return the double read from the native object, with no further checks.
  /// </summary>
  public double Curve3dError() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_Curve3dError(swigCPtr);
    return ret;
  }

  public double Curve2dError() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_Curve2dError(swigCPtr);
    return ret;
  }

  public double SurfaceError() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SurfaceError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// P is ref, but only its native pointer is passed, so the wrapper never reassigns P; Tol is
  /// written back through ref.
  /// </summary>
  public override bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P and Tol are plain doubles passed by ref, so the native side can update both in the caller's
  /// variables.
  /// </summary>
  public override bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast back to GeomAbs_Shape, and a C# enum cast does not check that
  /// the value is a defined member.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields three values: one as the return value and two more through the ref arguments.
  /// </summary>
  public double MaxErrors(ref double aCurve3dErr, ref double aCurve2dErr) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_MaxErrors(swigCPtr, ref aCurve3dErr, ref aCurve2dErr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int with no pending-exception check.
  /// </summary>
  public int NbOfSpan() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NbOfSpan(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static member of the same name, so which one runs
  /// depends on the type named in the call.
  /// </summary>
  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_get_type_name();
    return ret;
  }

  /// <summary>
  /// The native DownCast result is wrapped with ownership set, so disposing the returned wrapper
  /// releases that pointer. The exception check below runs only after the wrapper exists.
  /// </summary>
  public new static ShapeCustom_BSplineRestriction DownCast(Standard.Standard_Transient T) {
    ShapeCustom_BSplineRestriction ret = new ShapeCustom_BSplineRestriction(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
