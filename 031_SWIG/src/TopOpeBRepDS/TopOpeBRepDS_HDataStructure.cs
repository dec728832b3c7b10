/*
 * Exposes a native topological data structure to C# through the SWIG P/Invoke layer held in
 * SWIG.OCCwrapCSharpPINVOKE. Each instance method passes swigCPtr and the unwrapped pointers of
 * its arguments to one native entry point, then wraps any pointer result in a managed proxy. Most
 * methods that take a shape, list or other wrapper then check SWIGPendingException and rethrow a
 * native failure as a managed exception. Wrappers built with a false ownership flag only borrow
 * native memory owned by this instance, so they must not be used after this object is disposed.
 * Wrappers built with true own their native object and free it themselves.
 */
namespace TopOpeBRepDS {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native data-structure object. Overloads are told apart by the SWIG_n
/// suffix of the native entry they call, so each C# overload maps to exactly one native function.
/// </summary>
public class TopOpeBRepDS_HDataStructure : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer without allocating. cMemoryOwn is handed to the base, and
  /// Dispose reads swigCMemOwn to decide whether to delete the native object. Pass false when the
  /// pointer belongs to another object, or it would be deleted twice.
  /// </summary>
  internal TopOpeBRepDS_HDataStructure(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Disposal runs under lock(this), so two threads disposing at once cannot both reach the native
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A zero handle means disposal already ran, so a second call skips the native delete and
      // only repeats SuppressFinalize and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a re-entrant or repeated call cannot
          // delete the same native object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepDS_HDataStructure(swigCPtr);
        }
        // The handle is zeroed even for a non-owning proxy, so later calls on this instance pass a
        // null pointer to the native side instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // No finalizer run is needed once the native side has been handled here. base.Dispose then
      // runs with the handle already zeroed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership (true), so disposing this instance deletes
  /// it.
  /// </summary>
  public TopOpeBRepDS_HDataStructure() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_HDataStructure(), true) {
  }

  /// <summary>
  /// The shape proxy is reduced to its raw pointer with getCPtr, so S must stay alive until the
  /// call returns.
  /// </summary>
  public void AddAncestors(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_AddAncestors__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
// The native side records an exception instead of unwinding through P/Invoke. Checking Pending
// right after the call turns that record into a managed throw before any result is used.
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// T1 and T2 are passed as the integer values of TopAbs_ShapeEnum, so the managed enum numbering
  /// must match the native one.
  /// </summary>
  public void AddAncestors(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_ShapeEnum T1, TopAbs.TopAbs_ShapeEnum T2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_AddAncestors__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)T1, (int)T2);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and does no pending-exception check, so any native failure is not rethrown
  /// here.
  /// </summary>
  public void ChkIntg() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ChkIntg(swigCPtr);
  }

  /// <summary>
  /// The proxy is built with false, so it borrows memory inside this object and is valid only while
  /// this instance is alive and undisposed.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_DataStructure DS() {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_DataStructure(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_DS(swigCPtr), false);
  }

  /// <summary>
  /// Same borrowing rule as DS, but through a separate native entry point.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_DataStructure ChangeDS() {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_DataStructure(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ChangeDS(swigCPtr), false);
  }

  /// <summary>
  /// Each count is read from the native side on every call. Nothing is cached here, so values
  /// reflect the latest native changes.
  /// </summary>
  public int NbSurfaces() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbSurfaces(swigCPtr);
  }

  public int NbCurves() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbCurves(swigCPtr);
  }

  public int NbPoints() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbPoints(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_TopOpeBRepDS_Surface Surface(int I) {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_Surface(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Surface(swigCPtr, I), false);
  }

  /// <summary>
  /// Unlike Surface, the iterator is created with ownership true. It holds its own native object,
  /// which is freed when the iterator is disposed, not when this structure is.
  /// </summary>
  public TopOpeBRepDS_CurveIterator SurfaceCurves(int I) {
    return new TopOpeBRepDS_CurveIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SurfaceCurves(swigCPtr, I), true);
  }

  public SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve Curve(int I) {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Curve(swigCPtr, I), false);
  }

  /// <summary>
  /// Same borrowing and index rules as Curve, but through a separate native entry point.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve ChangeCurve(int I) {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ChangeCurve(swigCPtr, I), false);
  }

  /// <summary>
  /// Returns an owning iterator over the points of curve I. Dispose it independently of this
  /// structure.
  /// </summary>
  public TopOpeBRepDS_PointIterator CurvePoints(int I) {
    return new TopOpeBRepDS_PointIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_CurvePoints(swigCPtr, I), true);
  }

  public SWIG.SWIGTYPE_p_TopOpeBRepDS_Point Point(int I) {
    return new SWIG.SWIGTYPE_p_TopOpeBRepDS_Point(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Point(swigCPtr, I), false);
  }

  public int NbShapes() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbShapes(swigCPtr);
  }

  /// <summary>
  /// The returned shape proxy owns its native object (true), so it can be kept after this structure
  /// is disposed and must itself be disposed.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape(int I, bool FindKeep) {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Shape__SWIG_0(swigCPtr, I, FindKeep), true);
  }

  /// <summary>
  /// Same as the two-argument overload, except FindKeep is left to the native overload.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape(int I) {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Shape__SWIG_1(swigCPtr, I), true);
  }

  /// <summary>
  /// The reverse lookup of Shape(int), turning a shape into its integer index. The
  /// pending-exception check comes before the value is returned, so a native failure never yields a
  /// bogus index.
  /// </summary>
  public int Shape(TopoDS.TopoDS_Shape S, bool FindKeep) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Shape__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), FindKeep);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without FindKeep.
  /// </summary>
  public int Shape(TopoDS.TopoDS_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_Shape__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of these boolean queries passes only the shape pointer. The answer comes entirely from
  /// the native side, after the usual pending-exception check.
  /// </summary>
  public bool HasGeometry(TopoDS.TopoDS_Shape S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_HasGeometry(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The FindKeep overload and the one-argument overload call distinct native entries.
  /// </summary>
  public bool HasShape(TopoDS.TopoDS_Shape S, bool FindKeep) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_HasShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), FindKeep);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasShape(TopoDS.TopoDS_Shape S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_HasShape__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SameDomain, SameDomainOrientation and SameDomainReference, all of which take the
  /// same shape argument.
  /// </summary>
  public bool HasSameDomain(TopoDS.TopoDS_Shape S, bool FindKeep) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_HasSameDomain__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), FindKeep);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSameDomain(TopoDS.TopoDS_Shape S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_HasSameDomain__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning list-iterator proxy typed as an opaque SWIG pointer. The caller can only
  /// pass it on to other wrapped calls.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopTools_ListIteratorOfListOfShape SameDomain(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListIteratorOfListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListIteratorOfListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SameDomain(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as an owning opaque pointer, not a managed enum, so it can be passed on
  /// but not compared directly in C#.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_Config SameDomainOrientation(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopOpeBRepDS_Config ret = new SWIG.SWIGTYPE_p_TopOpeBRepDS_Config(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SameDomainOrientation(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an integer from the native side after the pending-exception check.
  /// </summary>
  public int SameDomainReference(TopoDS.TopoDS_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SameDomainReference(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape-based lookup returning an owning iterator. The index overload below skips the
  /// pending-exception check.
  /// </summary>
  public TopOpeBRepDS_SurfaceIterator SolidSurfaces(TopoDS.TopoDS_Shape S) {
    TopOpeBRepDS_SurfaceIterator ret = new TopOpeBRepDS_SurfaceIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SolidSurfaces__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopOpeBRepDS_SurfaceIterator SolidSurfaces(int I) {
    return new TopOpeBRepDS_SurfaceIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SolidSurfaces__SWIG_1(swigCPtr, I), true);
  }

  /// <summary>
  /// Face-based and index-based overloads both return owning curve iterators, like SurfaceCurves.
  /// </summary>
  public TopOpeBRepDS_CurveIterator FaceCurves(TopoDS.TopoDS_Shape F) {
    TopOpeBRepDS_CurveIterator ret = new TopOpeBRepDS_CurveIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_FaceCurves__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(F)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopOpeBRepDS_CurveIterator FaceCurves(int I) {
    return new TopOpeBRepDS_CurveIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_FaceCurves__SWIG_1(swigCPtr, I), true);
  }

  /// <summary>
  /// Returns an owning point iterator for edge E, after the pending-exception check.
  /// </summary>
  public TopOpeBRepDS_PointIterator EdgePoints(TopoDS.TopoDS_Shape E) {
    TopOpeBRepDS_PointIterator ret = new TopOpeBRepDS_PointIterator(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_EdgePoints(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// C1 and C2 are passed as raw pointers and the native side returns an int. That value is an
  /// index suitable for Curve, ChangeCurve and RemoveCurve.
  /// </summary>
  public int MakeCurve(SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve C1, SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve C2) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_MakeCurve(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve.getCPtr(C1), SWIG.SWIGTYPE_p_TopOpeBRepDS_Curve.getCPtr(C2));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows, so a failing removal is not surfaced here. Borrowed Curve
  /// proxies for iC should not be used afterwards.
  /// </summary>
  public void RemoveCurve(int iC) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_RemoveCurve(swigCPtr, iC);
  }

  /// <summary>
  /// The kind is passed as an opaque pointer, not as an int like the TopAbs enums in AddAncestors,
  /// so K must be a live proxy.
  /// </summary>
  public int NbGeometry(SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind K) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbGeometry(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind.getCPtr(K));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbTopology(SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind K) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbTopology__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind.getCPtr(K));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a kind. It calls a separate native entry and does no pending-exception check.
  /// </summary>
  public int NbTopology() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_NbTopology__SWIG_1(swigCPtr);
  }

  public bool EdgesSameParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_EdgesSameParameter(swigCPtr);
  }

  /// <summary>
  /// Both lists are passed by pointer, so the native side reads and writes the caller's list
  /// objects in place. Nothing is copied back.
  /// </summary>
  public void SortOnParameter(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L1, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SortOnParameter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L1), SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L2));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SortOnParameter(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_SortOnParameter__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Min and Max are marshalled by reference, so whatever the native side writes lands directly in
  /// the caller's variables. Their incoming values are also visible to it.
  /// </summary>
  public void MinMaxOnParameter(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L, ref double Min, ref double Max) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_MinMaxOnParameter(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L), ref Min, ref Max);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IT is passed by pointer, so any advance the native side makes is seen by the caller's iterator
  /// afterwards.
  /// </summary>
  public bool ScanInterfList(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference IT, SWIG.SWIGTYPE_p_TopOpeBRepDS_Point PDS) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ScanInterfList(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference.getCPtr(IT), SWIG.SWIGTYPE_p_TopOpeBRepDS_Point.getCPtr(PDS));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// G is a ref int filled by the native side. Read it only when the boolean result and the absence
  /// of an exception say the call succeeded.
  /// </summary>
  public bool GetGeometry(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference IT, SWIG.SWIGTYPE_p_TopOpeBRepDS_Point PDS, ref int G, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_GetGeometry(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference.getCPtr(IT), SWIG.SWIGTYPE_p_TopOpeBRepDS_Point.getCPtr(PDS), ref G, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind.getCPtr(K));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six overloads store one interference into a list (LI), a shape (S) or a shape index (IS). Each
  /// target comes with and without str, and each maps to its own native entry.
  /// </summary>
  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, TopoDS.TopoDS_Shape S, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), TopoDS.TopoDS_Shape.getCPtr(S), TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, int IS, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_4(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), IS, TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I, int IS) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterference__SWIG_5(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I), IS);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four overloads take a whole list LI and target a shape or an index, with or without str.
  /// </summary>
  public void StoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, TopoDS.TopoDS_Shape S, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterferences__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), TopoDS.TopoDS_Shape.getCPtr(S), TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterferences__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, int IS, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterferences__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), IS, TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void StoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, int IS) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_StoreInterferences__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), IS);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors StoreInterferences with the same four target and str combinations, but through
  /// separate native entries.
  /// </summary>
  public void ClearStoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, TopoDS.TopoDS_Shape S, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ClearStoreInterferences__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), TopoDS.TopoDS_Shape.getCPtr(S), TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearStoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ClearStoreInterferences__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), TopoDS.TopoDS_Shape.getCPtr(S));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearStoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, int IS, TCollection.TCollection_AsciiString str) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ClearStoreInterferences__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), IS, TCollection.TCollection_AsciiString.getCPtr(str));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearStoreInterferences(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference LI, int IS) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_ClearStoreInterferences__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(LI), IS);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and works even before any object is created.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns as an owning instance. The
  /// pending-exception check comes after the wrapper is built, so the wrapper exists before any
  /// exception is thrown.
  /// </summary>
  public static TopOpeBRepDS_HDataStructure DownCast(Standard.Standard_Transient T) {
    TopOpeBRepDS_HDataStructure ret = new TopOpeBRepDS_HDataStructure(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_HDataStructure_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
