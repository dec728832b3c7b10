/*
 * Exposes a native plate-surface builder to C# by keeping a pointer to a native instance and
 * forwarding every call through the P/Invoke entry points in SWIG.OCCwrapCSharpPINVOKE. Each
 * public constructor asks native code for a new instance and wraps the returned pointer as owned,
 * so Dispose or the finalizer deletes it exactly once. Callers load an initial surface, add curve
 * and point constraints, call Perform, then read IsDone, the resulting surfaces and the G0/G1/G2
 * error values. The C# side enforces no call order; it passes swigCPtr along and, for some calls
 * only, rethrows an exception the native side left pending.
 */
namespace GeomPlate {
using System;
using System.Runtime.InteropServices;

public class GeomPlate_BuildPlateSurface : global::System.IDisposable {
  /// <summary>
  /// Native instance pointer; the HandleRef ties it to this wrapper so the wrapper stays reachable
  /// until each P/Invoke call returns. After Dispose it is zero, so later calls pass a zero pointer
  /// to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native instance. Dispose clears it before deleting, so
  /// a repeated Dispose cannot delete the same instance twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding Parent keeps that object reachable from the GC for
  /// as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it (true) or only
  /// forgets it (false).
  /// </summary>
  internal GeomPlate_BuildPlateSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper controls the native lifetime
  /// itself and needs no back reference.
  /// </summary>
  internal GeomPlate_BuildPlateSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn){
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero-pointer HandleRef rather than throwing, so null arguments reach
  /// native code as zero pointers.
  /// </summary>
  internal static HandleRef getCPtr(GeomPlate_BuildPlateSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; it goes through the same Dispose logic,
  /// so ownership rules are identical.
  /// </summary>
  ~GeomPlate_BuildPlateSurface() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the check-delete-reset sequence atomic per wrapper, so two threads disposing
    // at once cannot both see a nonzero handle and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so even a re-entrant Dispose sees false
          // and skips the delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_BuildPlateSurface(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed pointers alike; a borrowed pointer is simply
        // forgotten, not freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run the native instance is gone or was never owned, so the finalizer has
      // nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds from arrays of point counts, curves-on-surface and tangency values plus numeric
  /// settings. This overload and the six that follow differ only by dropping trailing arguments,
  /// each calling its own native entry point (SWIG_0 to SWIG_6); omitted values are left to the
  /// native side. The new pointer is wrapped as owned.
  /// </summary>
  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_0(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
     // Native code records an error instead of unwinding through managed frames; it is checked
     // right after construction and rethrown here as a managed exception.
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_1(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_2(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d, TolAng), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d, double Tol3d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_3(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter, Tol2d, Tol3d), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter, double Tol2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_4(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter, Tol2d), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree, int NbIter) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_5(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree, NbIter), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger NPoints, SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface TabCurve, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Tang, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_6(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(NPoints), SWIG.SWIGTYPE_p_Handle_GeomPlate_HArray1OfHCurveOnSurface.getCPtr(TabCurve), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(Tang), Degree), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a starting surface; Surf is passed through Standard_Transient.getCPtr, so a null
  /// Surf becomes a zero pointer. As with the array family, overloads down to the single-argument
  /// one drop trailing parameters and call entry points SWIG_7 to SWIG_15.
  /// </summary>
  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_7(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_8(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_9(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_10(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter, double Tol2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_11(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter, Tol2d), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur, int NbIter) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_12(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur, NbIter), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree, int NbPtsOnCur) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_13(Standard.Standard_Transient.getCPtr(Surf), Degree, NbPtsOnCur), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf, int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_14(Standard.Standard_Transient.getCPtr(Surf), Degree), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_BuildPlateSurface(Geom.Geom_Surface Surf) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_15(Standard.Standard_Transient.getCPtr(Surf)), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Settings-only constructors (SWIG_16 to SWIG_24) take no surface or arrays. Unlike the other
  /// families they do not check for a pending native exception, so an error recorded during these
  /// calls is not rethrown here.
  /// </summary>
  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv, bool Anisotropie) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_16(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv, Anisotropie), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_17(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng, TolCurv), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d, double TolAng) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_18(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d, TolAng), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d, double Tol3d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_19(Degree, NbPtsOnCur, NbIter, Tol2d, Tol3d), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter, double Tol2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_20(Degree, NbPtsOnCur, NbIter, Tol2d), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur, int NbIter) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_21(Degree, NbPtsOnCur, NbIter), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree, int NbPtsOnCur) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_22(Degree, NbPtsOnCur), true) {
  }

  public GeomPlate_BuildPlateSurface(int Degree) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_23(Degree), true) {
  }

  public GeomPlate_BuildPlateSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_BuildPlateSurface__SWIG_24(), true) {
  }

  /// <summary>
  /// Forwards to the native Init with no pending-exception check.
  /// </summary>
  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Init(swigCPtr);
  }

  /// <summary>
  /// Supplies the starting surface to the native builder; a null Surf is sent as a zero pointer,
  /// and any native error is rethrown immediately.
  /// </summary>
  public void LoadInitSurface(Geom.Geom_Surface Surf) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_LoadInitSurface(swigCPtr, Standard.Standard_Transient.getCPtr(Surf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve-constraint overload of Add; C# picks between this and the point overload by the
  /// argument's static type, and each maps to a separate native entry point (SWIG_0 versus SWIG_1).
  /// </summary>
  public void Add(GeomPlate_CurveConstraint Cont) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Add__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Cont));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes NbBounds to native code unchanged; no range check is done here and no pending exception
  /// is checked.
  /// </summary>
  public void SetNbBounds(int NbBounds) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_SetNbBounds(swigCPtr, NbBounds);
  }

  /// <summary>
  /// Adds a point constraint through the second native Add entry point and rethrows any error it
  /// records.
  /// </summary>
  public void Add(GeomPlate_PointConstraint Cont) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Add__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(Cont));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native computation. No pending exception is checked afterwards, so IsDone is the only
  /// success signal this class gives after the call.
  /// </summary>
  public void Perform() {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Perform(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new wrapper that is marked as owner, so every call
  /// yields an independent object whose Dispose runs the native delete for its own pointer.
  /// </summary>
  public GeomPlate_CurveConstraint CurveConstraint(int order) {
    GeomPlate_CurveConstraint ret = new GeomPlate_CurveConstraint(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_CurveConstraint(swigCPtr, order), true);
    return ret;
  }

  /// <summary>
  /// Same pattern as CurveConstraint: a fresh owning wrapper per call around the pointer native
  /// code returns for order.
  /// </summary>
  public GeomPlate_PointConstraint PointConstraint(int order) {
    GeomPlate_PointConstraint ret = new GeomPlate_PointConstraint(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_PointConstraint(swigCPtr, order), true);
    return ret;
  }

  /// <summary>
  /// The caller's sequence is passed by pointer, so native code works on the caller's object
  /// directly. nbp is forwarded as is, and a native error is rethrown.
  /// </summary>
  public void Disc2dContour(int nbp, SWIG.SWIGTYPE_p_TColgp_SequenceOfXY Seq2d) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Disc2dContour(swigCPtr, nbp, SWIG.SWIGTYPE_p_TColgp_SequenceOfXY.getCPtr(Seq2d));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Disc2dContour but with an extra iordre argument and a sequence of 3D values; both
  /// integers are forwarded unchecked.
  /// </summary>
  public void Disc3dContour(int nbp, int iordre, SWIG.SWIGTYPE_p_TColgp_SequenceOfXYZ Seq3d) {
    SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Disc3dContour(swigCPtr, nbp, iordre, SWIG.SWIGTYPE_p_TColgp_SequenceOfXYZ.getCPtr(Seq3d));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native completion flag; this is the result check to use after Perform, which reports
  /// no errors itself.
  /// </summary>
  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer as owned; a new wrapper is created on every call rather than
  /// cached.
  /// </summary>
  public GeomPlate_Surface Surface() {
    GeomPlate_Surface ret = new GeomPlate_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Surface(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native starting surface wrapped as a base Geom_Surface, marked as owner like
  /// Surface.
  /// </summary>
  public Geom.Geom_Surface SurfInit() {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_SurfInit(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an opaque owned handle wrapper; its contents are reachable only through other native
  /// calls, not from C#.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Sense() {
    SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Sense(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same opaque-handle pattern as Sense, for the array of 2D curves.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve Curves2d() {
    SWIG.SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve ret = new SWIG.SWIGTYPE_p_Handle_TColGeom2d_HArray1OfCurve(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Curves2d(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same opaque-handle pattern as Sense; it shares that integer-array handle type.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger Order() {
    SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfInteger(SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_Order(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The overloads without an index call the SWIG_0 entry points, and those taking Index call
  /// SWIG_1; the value is returned straight from native code.
  /// </summary>
  public double G0Error() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G0Error__SWIG_0(swigCPtr);
    return ret;
  }

  public double G1Error() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G1Error__SWIG_0(swigCPtr);
    return ret;
  }

  public double G2Error() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G2Error__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index is forwarded without a range check here; which indices are valid is decided by the
  /// native side.
  /// </summary>
  public double G0Error(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G0Error__SWIG_1(swigCPtr, Index);
    return ret;
  }

  public double G1Error(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G1Error__SWIG_1(swigCPtr, Index);
    return ret;
  }

  public double G2Error(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomPlate_BuildPlateSurface_G2Error__SWIG_1(swigCPtr, Index);
    return ret;
  }

}

}
