/*
 * Wraps a native selection-owner object in a managed class. Each instance holds a native pointer
 * in swigCPtr and a flag saying whether it must delete that object. Every method passes swigCPtr,
 * plus the native pointers of its object arguments, to a static entry in
 * SWIG.OCCwrapCSharpPINVOKE. Calls that take object arguments then check the pending-exception
 * slot and rethrow any native error in managed code. Objects that come back from the native side
 * are wrapped as new owning instances, and Dispose releases the native object at most once.
 */
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The handle and ownership flag used here are inherited, since this class declares neither.
/// </summary>
public class SelectMgr_EntityOwner : SelectBasics.SelectBasics_EntityOwner {
  /// <summary>
  /// Adopts an existing native pointer; when cMemoryOwn is true this wrapper becomes responsible
  /// for deleting it on Dispose, and every public constructor passes true.
  /// </summary>
  internal SelectMgr_EntityOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads from both seeing a non-zero handle and running the
    // native delete twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later call cannot delete again even
          // if this delete throws.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_EntityOwner(swigCPtr);
        }
        // Zeroing the handle makes repeated Dispose calls skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs last, while the lock is still held.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor calls a differently numbered native entry chosen by its argument list; the
  /// ones that take only primitives skip the pending-exception check.
  /// </summary>
  public SelectMgr_EntityOwner(int aPriority) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_0(aPriority), true) {
  }

  public SelectMgr_EntityOwner() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_1(), true) {
  }

  /// <summary>
  /// getCPtr extracts the native pointer of aSO; if the native constructor flagged an error, it is
  /// rethrown here after the wrapper is built.
  /// </summary>
  public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO, int aPriority) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_2(Standard.Standard_Transient.getCPtr(aSO), aPriority), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_3(Standard.Standard_Transient.getCPtr(aSO)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owner from another owner's native pointer plus a priority.
  /// </summary>
  public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner, int aPriority) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_4(Standard.Standard_Transient.getCPtr(theOwner), aPriority), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_5(Standard.Standard_Transient.getCPtr(theOwner)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasSelectable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasSelectable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call creates a separate managed wrapper around the returned pointer, marked as owning it.
  /// </summary>
  public virtual SelectMgr_SelectableObject Selectable() {
    SelectMgr_SelectableObject ret = new SelectMgr_SelectableObject(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Selectable(swigCPtr), true);
    return ret;
  }

  public void Set(SelectMgr_SelectableObject aSO) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Set(swigCPtr, Standard.Standard_Transient.getCPtr(aSO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads with and without aMode call distinct native entries; aMode is forwarded
  /// unchanged.
  /// </summary>
  public virtual bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The manager and style are passed as native pointers, and any native error is rethrown after
  /// the call returns.
  /// </summary>
  public virtual void HilightWithColor(PrsMgr.PrsMgr_PresentationManager thePM, Graphic3d.Graphic3d_HighlightStyle theStyle, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(thePM), Standard.Standard_Transient.getCPtr(theStyle), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void HilightWithColor(PrsMgr.PrsMgr_PresentationManager thePM, Graphic3d.Graphic3d_HighlightStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(thePM), Standard.Standard_Transient.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear(PrsMgr.PrsMgr_PresentationManager aPM) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overrides forward to this class's own native entries rather than to the base wrapper's
  /// methods.
  /// </summary>
  public override bool HasLocation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasLocation(swigCPtr);
    return ret;
  }

  public override void SetLocation(TopLoc.TopLoc_Location aLoc) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetLocation(swigCPtr, TopLoc.TopLoc_Location.getCPtr(aLoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no object argument, so no pending-exception check follows.
  /// </summary>
  public override void ResetLocation() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_ResetLocation(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning TopLoc_Location wrapper on every call.
  /// </summary>
  public override TopLoc.TopLoc_Location Location() {
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Location(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The flag is stored on the native side, and IsSelected reads it back through its own entry.
  /// </summary>
  public void SetSelected(bool theIsSelected) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetSelected(swigCPtr, theIsSelected);
  }

  public bool IsSelected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsSelected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// State is overloaded: with an int it stores a status, and without arguments it returns the
  /// stored one.
  /// </summary>
  public void State(int aStatus) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_0(swigCPtr, aStatus);
  }

  public int State() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool IsAutoHilight() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsAutoHilight(swigCPtr);
    return ret;
  }

  public virtual bool IsForcedHilight() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsForcedHilight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The layer id is an opaque pointer type and is passed through by its own getCPtr.
  /// </summary>
  public virtual void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UpdateHighlightTrsf(V3d.V3d_Viewer theViewer, PrsMgr.PrsMgr_PresentationManager theManager, int theDispMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_UpdateHighlightTrsf(swigCPtr, Standard.Standard_Transient.getCPtr(theViewer), Standard.Standard_Transient.getCPtr(theManager), theDispMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison is done natively, and a pending native error is rethrown before the result is
  /// returned.
  /// </summary>
  public bool IsSameSelectable(SelectMgr_SelectableObject theOther) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsSameSelectable(swigCPtr, Standard.Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_get_type_name();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped as owning without being inspected, and the pending-exception
  /// check runs only after that wrapper exists.
  /// </summary>
  public static SelectMgr_EntityOwner DownCast(Standard.Standard_Transient T) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
