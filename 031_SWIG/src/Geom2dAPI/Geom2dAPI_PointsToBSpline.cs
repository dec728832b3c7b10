/*
 * Wraps a native object behind a managed handle and forwards every call to the SWIG P/Invoke layer
 * in OCCwrapCSharpPINVOKE. Each public constructor builds a new native object and takes ownership
 * of it, from one of five input families: point arrays with degree bounds, continuity and
 * tolerance; a real array with X0 and DX; points with a parametrization type; points with an
 * explicit parameter array; or points with three weights and a maximum degree. The Init overloads
 * feed the same families to the object already held in swigCPtr, and IsDone and Curve read results
 * back from it. Dispose, called directly or through the finalizer, releases the native object once
 * when this wrapper owns it.
 */
namespace Geom2dAPI {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps no managed state beyond the pointer, the ownership flag and an optional parent
/// reference. All computation and all results live on the native side.
/// </summary>
public class Geom2dAPI_PointsToBSpline : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef so this wrapper stays reachable for the length of
  /// each P/Invoke call, and the finalizer cannot delete the native object mid-call. Dispose resets
  /// it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers. Holding the parent keeps the owning wrapper, and with it the
  /// native memory this pointer refers to, reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. Every
  /// public constructor chains here with true, so objects built through the public API always own
  /// their native side.
  /// </summary>
  internal Geom2dAPI_PointsToBSpline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Variant for a pointer that lives inside another wrapped object and may depend on it staying
  /// alive.
  /// </summary>
  internal Geom2dAPI_PointsToBSpline(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owned pointer needs no parent kept alive, so Parent is dropped in that case and
    // swigParent stays null.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Used whenever this object is passed to native code. A null wrapper becomes a zero handle, so
  /// native code receives a null pointer instead of a NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(Geom2dAPI_PointsToBSpline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It also covers
  /// a constructor whose pending-exception check threw after the handle had already been stored
  /// with ownership set.
  /// </summary>
  ~Geom2dAPI_PointsToBSpline() {
    Dispose();
  }

  /// <summary>
  /// A second call does nothing more. It finds a zero handle, skips the delete and only suppresses
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so the ownership test and the
    // delete happen as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so even if the delete call throws, a later Dispose
          // will not try to delete again.
          swigCMemOwn = false;
          // Frees the native object. After this, the old pointer must never reach native code
          // again.
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_PointsToBSpline(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed. Later method calls pass this zero handle
        // through to native code unchanged.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached whether or not anything was freed, so a borrowed, non-owning wrapper also leaves
      // no pending finalizer behind.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native object through entry __SWIG_0 and owns it; Init can supply the input
  /// later. Because of this, constructor entry suffixes run one ahead of the matching Init
  /// suffixes. For example, the (Points, DegMin) constructor calls __SWIG_4, while Init(Points,
  /// DegMin) calls Init__SWIG_3.
  /// </summary>
  public Geom2dAPI_PointsToBSpline() : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_0(), true) {
  }

  /// <summary>
  /// Full point-array form. Continuity is sent as its underlying int, so the managed GeomAbs_Shape
  /// values must match the native enumeration's numbering. Points goes through getCPtr, so a null
  /// array reaches native code as a null pointer.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_1(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax, (int)Continuity, Tol2D), true) {
    // SWIG records a native exception in a pending slot instead of unwinding through the P/Invoke
    // boundary; this check rethrows it as a managed exception once the call returns. The this(...)
    // chain has already stored the handle with ownership, so a throw here still leaves the
    // finalizer's Dispose to free it.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments and calls its own native entry point. Omitted
  /// values are therefore whatever the native side uses; nothing is defaulted in C#.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_2(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_3(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Example of the trimming: this overload sends only Points and DegMin to __SWIG_4, leaving
  /// DegMax, Continuity and Tol2D to the native entry.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_4(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest point form: only the array is passed, and degrees, continuity and tolerance are all
  /// left to the native entry.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_5(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Real-array family: YValues with X0 and DX take the place of the point array. The remaining
  /// arguments follow the same order and the same trimming as the point form above.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_6(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax, (int)Continuity, Tol2D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_7(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_8(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_9(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form of this family. YValues, X0 and DX are always required; no overload omits them.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_10(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ParType is cast to int like Continuity, so Approx_ParametrizationType values must also agree
  /// with the native numbering.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_11(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity, Tol2D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_12(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_13(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_14(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points and ParType only; all degree, continuity and tolerance arguments come from the native
  /// entry.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_15(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Explicit-parameter family. Both arrays go through their own getCPtr, so either one reaches
  /// native code as a null pointer when null is passed.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_16(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax, (int)Continuity, Tol2D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_17(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_18(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_19(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest explicit-parameter form, passing only the two arrays.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_20(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted family: three doubles come before DegMax, and unlike every other family there is no
  /// DegMin argument.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_21(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity, Tol3D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_22(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_23(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest weighted form. Points and the three weights are required; DegMax and later arguments
  /// are left to the native entry.
  /// </summary>
  public Geom2dAPI_PointsToBSpline(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_PointsToBSpline__SWIG_24(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-initialises the native object already held in swigCPtr rather than creating a new wrapper;
  /// on a disposed wrapper, native code receives the zero handle. Init entries are numbered from
  /// Init__SWIG_0 and mirror the constructor list in the same order.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax, (int)Continuity, Tol2D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the constructors, every Init overload checks the pending-exception slot right after
  /// its native call, so a native failure surfaces here as a managed exception.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_4(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Real-array Init family, with the same argument order as constructors __SWIG_6 to __SWIG_10,
  /// mapped to Init__SWIG_5 through Init__SWIG_9.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_5(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax, (int)Continuity, Tol2D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_6(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_7(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_8(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX, DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// YValues, X0 and DX form the shortest Init of this family; everything after DX is left to the
  /// native entry.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColStd_Array1OfReal YValues, double X0, double DX) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_9(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(YValues), X0, DX);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ParType is passed as its int value, exactly as in the constructor with the same argument list.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_10(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity, Tol2D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_11(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_12(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_13(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType, DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest parametrization-type Init. Its entry Init__SWIG_14 corresponds to constructor
  /// __SWIG_15.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, Approx.Approx_ParametrizationType ParType) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_14(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), (int)ParType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Explicit-parameter Init family. Points and Parameters are passed as two separate native
  /// pointers, and nothing on the managed side compares their lengths.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_15(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax, (int)Continuity, Tol2D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_16(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_17(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_18(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters), DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest explicit-parameter Init, passing only the two arrays.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_19(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted Init family: three weights, then DegMax, and no DegMin. It mirrors constructors
  /// __SWIG_21 to __SWIG_24.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol2D) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_20(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity, Tol2D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_21(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_22(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last Init overload. Its entry Init__SWIG_23 pairs with constructor __SWIG_24, which takes the
  /// same argument list.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Init__SWIG_23(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Points), Weight1, Weight2, Weight3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new managed wrapper around the pointer that the native Curve entry
  /// returns. Unlike Init, this method does not read the pending-exception slot afterwards.
  /// </summary>
  public Geom2d.Geom2d_BSplineCurve Curve() {
    // Passes true as the ownership flag, the same flag this class's internal constructor takes as
    // cMemoryOwn. The returned wrapper, not this object, is thereby marked as responsible for that
    // pointer.
    Geom2d.Geom2d_BSplineCurve ret = new Geom2d.Geom2d_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_Curve(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reads the native status flag directly. Like Curve, it does not check the pending-exception
  /// slot, and nothing on the managed side stops Curve from being called when it returns false.
  /// </summary>
  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_PointsToBSpline_IsDone(swigCPtr);
    return ret;
  }

}

}
