/*
 * Wraps a native viewer selector behind a handle and forwards each call through a P/Invoke entry
 * point, passing the held pointer first. Arguments that are selectable objects or selections are
 * passed as native pointers obtained through Standard_Transient.getCPtr. Those calls then check
 * for an exception left pending by the native side and rethrow it here, so failures surface as
 * managed exceptions. Returned owners, entities, points, strings and downcast results are wrapped
 * with the ownership flag set, while sort criteria and the volume manager are wrapped without it.
 * Pick results are read by rank, with NbPicked giving how many there are.
 */
using System;
using System.Runtime.InteropServices;

namespace SelectMgr {
public class SelectMgr_ViewerSelector : MMgt.MMgt_TShared {
  /// <summary>
  /// Receives a raw native pointer and an ownership flag and hands both to the base wrapper; being
  /// internal, instances are built only by wrapper code such as DownCast.
  /// </summary>
  internal SelectMgr_ViewerSelector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native selector only when a non-zero pointer is held and this wrapper owns it,
  /// then clears the handle, suppresses finalization and chains to the base Dispose.
  /// </summary>
  public override void Dispose() {
    // The lock serializes concurrent Dispose calls on the same instance, so only one of them can
    // see the ownership flag still set.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete call, so a second Dispose finds it false and does
        // not delete the same native object twice.
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_ViewerSelector(swigCPtr);
      }
      // The handle is reset whether or not this wrapper owned the object, so later calls pass a
      // zero pointer instead of a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so no instance pointer is passed to the native entry point.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_get_type_name();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Clear(swigCPtr);
  }

  public double Sensitivity() {
    return SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Sensitivity(swigCPtr);
  }

  public void SortResult() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SortResult(swigCPtr);
  }

  /// <summary>
  /// The returned owner is wrapped with the ownership flag set to true, the same flag Dispose
  /// checks before deleting.
  /// </summary>
  public SelectMgr_EntityOwner OnePicked() {
    return new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_OnePicked(swigCPtr), true);
  }

  public void SetPickClosest(bool theToPreferClosest) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetPickClosest(swigCPtr, theToPreferClosest);
  }

  /// <summary>
  /// Gives the number of results available to the rank-based accessors below.
  /// </summary>
  public int NbPicked() {
    return SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_NbPicked(swigCPtr);
  }

  /// <summary>
  /// The rank is forwarded unchanged; nothing on the managed side checks it against NbPicked.
  /// </summary>
  public SelectMgr_EntityOwner Picked(int theRank) {
    return new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Picked(swigCPtr, theRank), true);
  }

  /// <summary>
  /// Wrapped with the ownership flag false, so disposing the returned wrapper never deletes the
  /// native sort data.
  /// </summary>
  public SWIG.SWIGTYPE_p_SelectMgr_SortCriterion PickedData(int theRank) {
    return new SWIG.SWIGTYPE_p_SelectMgr_SortCriterion(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PickedData(swigCPtr, theRank), false);
  }

  public SelectBasics.SelectBasics_SensitiveEntity PickedEntity(int theRank) {
    return new SelectBasics.SelectBasics_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PickedEntity(swigCPtr, theRank), true);
  }

  /// <summary>
  /// The point wrapper takes ownership of what the native call returns, just as the owner and
  /// entity wrappers above do.
  /// </summary>
  public gp.gp_Pnt PickedPoint(int theRank) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_PickedPoint(swigCPtr, theRank), true);
  }

  public bool Contains(SelectMgr_SelectableObject theObject) {
    // A native failure is stored as a pending exception rather than thrown across the boundary; it
    // is checked and rethrown only after the call returns, and ret is discarded.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wanted state enum is passed as its integer value; the list is passed by native pointer, so
  /// any change the native side makes lands in the caller's list object.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, SWIG.SWIGTYPE_p_TColStd_ListOfInteger theModeList, SelectMgr_StateOfSelection theWantedState) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), SWIG.SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(theModeList), (int)theWantedState);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload with no state argument, so the state used is whatever that
  /// overload applies natively.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, SWIG.SWIGTYPE_p_TColStd_ListOfInteger theModeList) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), SWIG.SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(theModeList));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsActive(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsActive(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInside(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsInside(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer result is cast back to the state enum without range checking.
  /// </summary>
  public SelectMgr_StateOfSelection Status(SelectMgr_Selection theSelection) {
    SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same name as the overload above but takes a selectable object and returns an owned string
  /// wrapper instead of an enum.
  /// </summary>
  public TCollection.TCollection_AsciiString Status(SelectMgr_SelectableObject theSelectableObject) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddSelectableObject(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectableObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddSelectionToObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectionToObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MoveSelectableObject(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_MoveSelectableObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectableObject(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectableObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectionOfObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectionOfObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The boolean is forwarded as is; the overload below calls a distinct native entry point without
  /// it.
  /// </summary>
  public void RebuildObjectsTree(bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_0(swigCPtr, theIsForce);
  }

  public void RebuildObjectsTree() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Unlike the objects tree rebuild, this takes an object pointer and so checks for a pending
  /// native exception afterwards.
  /// </summary>
  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the returned wrapper leaves the native manager in
  /// place.
  /// </summary>
  public SWIG.SWIGTYPE_p_SelectMgr_SelectingVolumeManager GetManager() {
    return new SWIG.SWIGTYPE_p_SelectMgr_SelectingVolumeManager(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_GetManager(swigCPtr), false);
  }

  public void ResetSelectionActivationStatus() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ResetSelectionActivationStatus(swigCPtr);
  }

  public void AllowOverlapDetection(bool theIsToAllow) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AllowOverlapDetection(swigCPtr, theIsToAllow);
  }

  /// <summary>
  /// The wrapper is built with ownership true before the pending exception check, so a native
  /// failure is rethrown only after that wrapper exists.
  /// </summary>
  public static SelectMgr_ViewerSelector DownCast(Standard.Standard_Transient T) {
    SelectMgr_ViewerSelector ret = new SelectMgr_ViewerSelector(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
