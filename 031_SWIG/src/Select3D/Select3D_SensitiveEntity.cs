/*
 * Exposes a native selectable entity through its inherited Standard_Transient handle. Queries and
 * setters pass that handle to the OCCwrapCSharpPINVOKE bindings, and object results come back as
 * new owning wrappers of SelectMgr, gp or opaque pointer types. Methods whose native side can
 * raise check the pending-exception slot afterwards and rethrow in managed code.
 */
namespace Select3D {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class Select3D_SensitiveEntity : Standard.Standard_Transient {
  internal Select3D_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    // swigCPtr is inherited from Standard.Standard_Transient
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete keeps a repeated Dispose from deleting twice;
  /// base.Dispose runs last for the inherited state.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Select3D_SensitiveEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_get_type_name();
  }
  public SelectMgr.SelectMgr_EntityOwner OwnerId() {
    // Each call returns a new wrapper that owns the returned owner pointer.
    return new SelectMgr.SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_OwnerId(swigCPtr), true);
  }

  public virtual void Set(SelectMgr.SelectMgr_EntityOwner theOwnerId) {
    // The owner is passed through Standard_Transient.getCPtr, which accepts it as a
    // Standard_Transient.
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Set(swigCPtr, Standard.Standard_Transient.getCPtr(theOwnerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int SensitivityFactor() {
    return OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_SensitivityFactor(swigCPtr);
  }

  public void SetSensitivityFactor(int theNewSens) {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_SetSensitivityFactor(swigCPtr, theNewSens);
  }

  public virtual Select3D_SensitiveEntity GetConnected() {
    // The result is wrapped as a plain Select3D_SensitiveEntity, whatever its native type.
    return new Select3D_SensitiveEntity(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_GetConnected(swigCPtr), true);
  }

  public virtual bool Matches(SWIGTYPE_p_SelectBasics_SelectingVolumeManager theMgr, SWIGTYPE_p_SelectBasics_PickResult thePickResult) {
    // Both arguments are opaque pointer wrappers passed as raw handles; the result is held until
    // the pending-exception check has passed.
    bool ret = OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Matches(swigCPtr, SWIGTYPE_p_SelectBasics_SelectingVolumeManager.getCPtr(theMgr), SWIGTYPE_p_SelectBasics_PickResult.getCPtr(thePickResult));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbSubElements() {
    return OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_NbSubElements(swigCPtr);
  }

  public virtual SWIGTYPE_p_Select3D_BndBox3d BoundingBox() {
    // BoundingBox, CenterOfGeometry and InvInitLocation each return a new owning wrapper on every
    // call.
    return new SWIGTYPE_p_Select3D_BndBox3d(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_BoundingBox(swigCPtr), true);
  }

  public virtual gp.gp_Pnt CenterOfGeometry() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_CenterOfGeometry(swigCPtr), true);
  }

  public virtual void BVH() {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_BVH(swigCPtr);
  }

  public virtual bool ToBuildBVH() {
    return OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_ToBuildBVH(swigCPtr);
  }

  public virtual void Clear() {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_Clear(swigCPtr);
  }

  public virtual bool HasInitLocation() {
    return OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_HasInitLocation(swigCPtr);
  }

  public virtual gp.gp_GTrsf InvInitLocation() {
    return new gp.gp_GTrsf(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_InvInitLocation(swigCPtr), true);
  }

  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is forwarded as given; the overload below calls a separate native entry without it.
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Select3D_SensitiveEntity DownCast(Standard.Standard_Transient T) {
    // Builds an owning wrapper from the native cast result, then rethrows any pending exception.
    Select3D_SensitiveEntity ret = new Select3D_SensitiveEntity(OCCwrapCSharpPINVOKE.Select3D_SensitiveEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
