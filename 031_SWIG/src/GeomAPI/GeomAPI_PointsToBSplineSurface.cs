/*
 * Wraps a native object, reached through an IntPtr, in a managed class that forwards every public
 * constructor and every Init, Interpolate, Surface and IsDone call to a matching entry point on
 * SWIG.OCCwrapCSharpPINVOKE. Input grids arrive as opaque SWIG array handles: either a grid of
 * points, or a grid of reals with X0, dX, Y0 and dY values. Enum arguments cross as their integer
 * values. After each data-taking constructor and each Init and Interpolate call, a pending native
 * error is taken from SWIGPendingException and rethrown as a managed exception. Callers load data
 * through a constructor or a later Init or Interpolate call, may test IsDone, and read the result
 * with Surface, while the shared swigCPtr and swigCMemOwn fields decide which native object is
 * targeted and whether Dispose deletes it.
 */
namespace GeomAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object can be released deterministically; the finalizer
/// covers wrappers that are never disposed.
/// </summary>
public class GeomAPI_PointsToBSplineSurface : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable for the length of each
  /// P/Invoke call that receives it; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; every public constructor
  /// passes true, while the internal constructors take the value from their caller.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument internal constructor and only when this wrapper does not own
  /// its pointer; holding the reference keeps the parent object reachable for as long as this
  /// wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; with cMemoryOwn false the pointer
  /// is borrowed and Dispose will not delete it.
  /// </summary>
  internal GeomAPI_PointsToBSplineSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a non-owning wrapper also keeps Parent reachable; an owning
  /// wrapper ignores Parent because it controls the native object's lifetime itself.
  /// </summary>
  internal GeomAPI_PointsToBSplineSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Extracts the raw handle for native calls; a null wrapper yields a HandleRef holding
  /// IntPtr.Zero instead of throwing, so the native side receives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(GeomAPI_PointsToBSplineSurface obj) {
    if (obj != null) return obj.swigCPtr;
    else return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it reuses the
  /// same release path.
  /// </summary>
  ~GeomAPI_PointsToBSplineSurface() {
    Dispose();
  }

  /// <summary>
  /// Trace: on the first call with a non-zero handle and swigCMemOwn true, the flag is cleared, the
  /// native delete runs and the handle is zeroed; a second call finds the zero handle and only
  /// suppresses finalization, so this wrapper deletes the native object at most once.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so a second caller waits and
    // then sees the zero handle left by the first.
    lock(this) {
      // A zero handle means the native object was already released or never set, so there is
      // nothing to delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers, where swigCMemOwn is false, are only forgotten, never deleted.
        if (swigCMemOwn) 
		{
          // The flag is cleared before the delete call, so even if that call throws, a later
          // Dispose on this wrapper cannot reach the delete again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_PointsToBSplineSurface(swigCPtr);
        }
        // Zeroing the handle for owned and borrowed pointers alike makes later calls see a
        // released wrapper; methods called afterwards pass this zero handle on to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached in every branch, so an object that was explicitly disposed is not finalized as
      // well.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper without passing any grid; data must be supplied
  /// later through an Init or Interpolate overload.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the point grid with degree bounds, continuity and tolerance to the native constructor
  /// and takes ownership of the result; Continuity is cast to int, so an enum member whose
  /// underlying value is 2 reaches native code as 2.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_1(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax, (int)Continuity, Tol3D), true) {
    // The check runs after the chained constructor has already stored and owned the pointer; if it
    // throws, the caller never receives the object, and only the finalizer's Dispose releases
    // whatever pointer was stored.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the following shorter overloads drop trailing arguments one at a time, and each calls
  /// its own numbered native entry point, so any value not passed is chosen on the native side
  /// rather than defaulted in C#.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_2(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_3(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_4(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the point grid is passed; every other setting is left to this entry point.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_5(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a parameterization type ahead of the degree bounds; like Continuity it is cast to int, so
  /// both enums cross the boundary as plain integers.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_6(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity, Tol3D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_7(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_8(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_9(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form of the ParType family, forwarding only the grid and the parameterization type.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_10(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes three weights and a maximum degree but no minimum degree; the three doubles are passed
  /// unchanged in the order Weight1, Weight2, Weight3.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_11(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity, Tol3D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_12(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_13(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only the grid and the three weights, leaving degree, continuity and tolerance to the
  /// native side.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_14(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts a grid of real values instead of points, together with X0, dX, Y0 and dY, which are
  /// forwarded as given; the ZPoints handle comes from the real-array getCPtr rather than the
  /// point-array getter.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_15(SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax, (int)Continuity, Tol3D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_16(SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_17(SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_18(SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest real-grid form, forwarding the grid and its four X0, dX, Y0, dY values only.
  /// </summary>
  public GeomAPI_PointsToBSplineSurface(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_PointsToBSplineSurface__SWIG_19(SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reloads data into the existing native object through swigCPtr instead of creating a new one,
  /// so the wrapper keeps its handle and ownership; the Init overloads mirror the constructor
  /// argument lists, each on its own numbered entry point.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax, (int)Continuity, Tol3D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only the grid, as the one-argument constructor does, but against the existing native
  /// object.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_4(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the point grid to the Interpolate entry point for the current object; unlike Init, it
  /// accepts no degree, continuity or tolerance.
  /// </summary>
  public void Interpolate(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Interpolate__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the one-argument Interpolate plus the parameterization type, cast to int.
  /// </summary>
  public void Interpolate(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Interpolate__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Real-grid counterpart of the point-based Init overloads; its entry-point numbers continue from
  /// 5, so each Init signature maps to its own native function.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_5(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax, (int)Continuity, Tol3D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_6(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_7(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_8(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY, DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_9(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Interpolation over the real-valued grid takes exactly the grid and its four X0, dX, Y0, dY
  /// values.
  /// </summary>
  public void Interpolate(SWIG.SWIGTYPE_p_TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Interpolate__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(ZPoints), X0, dX, Y0, dY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ParType family of Init, matching the constructors that take a parameterization type, with the
  /// same integer casts for both enums.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_10(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity, Tol3D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_11(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_12(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType, int DegMin) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_13(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType, DegMin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, Approx.Approx_ParametrizationType ParType) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_14(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), (int)ParType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Weighted Init family, matching the weighted constructors; DegMax is the only degree bound it
  /// accepts.
  /// </summary>
  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity, double Tol3D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_15(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity, Tol3D);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_16(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_17(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3, DegMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Init__SWIG_18(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(Points), Weight1, Weight2, Weight3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new Geom_BSplineSurface created with ownership true, so
  /// repeated calls return distinct managed objects rather than a cached one, and each must be
  /// disposed on its own.
  /// </summary>
  public Geom.Geom_BSplineSurface Surface() {
    Geom.Geom_BSplineSurface ret = new Geom.Geom_BSplineSurface(SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_Surface(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native flag unchanged, so callers can test it before calling Surface; like every
  /// method here, it works on whatever swigCPtr holds, which after Dispose is the zero handle.
  /// </summary>
  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_PointsToBSplineSurface_IsDone(swigCPtr);
    return ret;
  }

}

}
