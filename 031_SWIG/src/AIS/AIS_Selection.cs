/*
 * Wraps a native selection container, with each method forwarding swigCPtr, and any entity owner's
 * native pointer, to a SWIG P/Invoke entry point. Select, AddSelect, ClearAndSelect and IsSelected
 * pass the owner through Standard_Transient.getCPtr and rethrow any queued native exception before
 * returning. Extent, IsEmpty and the Init/More/Next/Value group all act on the same native object.
 * Traversal state therefore lives on the native side and is shared by every holder of this
 * wrapper.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace AIS {

public class AIS_Selection : Standard.Standard_Transient {
  internal AIS_Selection(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AIS_Selection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_get_type_name();
  }

  /// <summary>
  /// Creates a new native selection and takes ownership, so Dispose deletes it.
  /// </summary>
  public AIS_Selection() : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_Selection(), true) {
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Clear(swigCPtr);
  }

  /// <summary>
  /// The native status comes back as an int and is cast to AIS_SelectStatus. The pending-exception
  /// check runs before the status is returned.
  /// </summary>
  public AIS_SelectStatus Select(SelectMgr.SelectMgr_EntityOwner theObject) {
    AIS_SelectStatus ret = (AIS_SelectStatus)SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Select(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_SelectStatus AddSelect(SelectMgr.SelectMgr_EntityOwner theObject) {
    AIS_SelectStatus ret = (AIS_SelectStatus)SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_AddSelect(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearAndSelect(SelectMgr.SelectMgr_EntityOwner theObject) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_ClearAndSelect(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSelected(SelectMgr.SelectMgr_EntityOwner theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_IsSelected(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Extent() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Extent(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// Traversal follows the usual pattern: call Init, then read Value and call Next while More
  /// returns true. Each Value call wraps the current owner in a new owning wrapper.
  /// </summary>
  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Init(swigCPtr);
  }

  public bool More() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_More(swigCPtr);
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Next(swigCPtr);
  }

  public SelectMgr.SelectMgr_EntityOwner Value() {
    return new SelectMgr.SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_Value(swigCPtr), true);
  }

  /// <summary>
  /// Wraps the downcast result as an owning AIS_Selection, then rethrows any queued native
  /// exception.
  /// </summary>
  public static new AIS_Selection DownCast(Standard.Standard_Transient T) {
    AIS_Selection ret = new AIS_Selection(SWIG.OCCwrapCSharpPINVOKE.AIS_Selection_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
