/*
 * Wraps a native selection-manager sensitive entity so managed code can build one from a Select3D
 * sensitive entity, set, clear and query its active-for-selection flag, dump it as JSON and
 * down-cast a generic transient to it. Each method passes this object's native handle to a
 * matching function in SWIG.OCCwrapCSharpPINVOKE. Calls that can fail on the native side check the
 * pending-exception slot afterwards, so a native error is rethrown as a managed exception. The
 * class declares no handle field of its own and relies on the handle and ownership flag held by
 * its base class.
 */
namespace SelectMgr {
using System;
using System.Runtime.InteropServices;

public class SelectMgr_SensitiveEntity : Standard.Standard_Transient {
  internal SelectMgr_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Under a lock, deletes the native object only when this wrapper owns it. The flag is cleared
  /// before the delete and the handle is zeroed afterwards, so a second Dispose call skips both
  /// steps instead of deleting twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SensitiveEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper (true), so Dispose will delete it. Any native
  /// error raised during construction is rethrown here.
  /// </summary>
  public SelectMgr_SensitiveEntity(Select3D.Select3D_SensitiveEntity theEntity) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SensitiveEntity(Standard.Standard_Transient.getCPtr(theEntity)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_Clear(swigCPtr);
  }

  public Select3D.Select3D_SensitiveEntity BaseSensitive() {
    // Each call creates a new wrapper that owns the returned handle.
    return new Select3D.Select3D_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_BaseSensitive(swigCPtr), true);
  }

  public bool IsActiveForSelection() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_IsActiveForSelection(swigCPtr);
    return ret;
  }

  public void ResetSelectionActiveStatus() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_ResetSelectionActiveStatus(swigCPtr);
  }

  public void SetActiveForSelection() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_SetActiveForSelection(swigCPtr);
  }

  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without a depth argument, so the native side decides the depth.
  /// </summary>
  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_get_type_name();
    return ret;
  }

  public static SelectMgr_SensitiveEntity DownCast(Standard.Standard_Transient T) {
    // The result wrapper owns its handle, and the pending-exception check runs only after that
    // wrapper has been built.
    SelectMgr_SensitiveEntity ret = new SelectMgr_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
