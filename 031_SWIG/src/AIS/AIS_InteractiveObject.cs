/*
 * Wraps a native interactive display object in a managed class. Each method passes swigCPtr to a
 * matching entry in OCCwrapCSharpPINVOKE and converts the result back: enums are cast through int,
 * and returned pointers are wrapped in new C# objects marked as owning them. Calls that take
 * wrapper arguments check SWIGPendingException afterwards, so an error raised on the native side
 * is thrown here as a managed exception. Attributes such as color, width, material, transparency,
 * display and highlight modes, selection priority and polygon offsets come in Set, Unset, Has and
 * getter groups, and all of them read and write state kept on the native object.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using SelectMgr;
using Aspect;
using Quantity;
using Standard;
using Graphic3d;
using Prs3d;
using Bnd;

namespace AIS {

public class AIS_InteractiveObject : SelectMgr_SelectableObject {
  /// <summary>
  /// Takes a raw native pointer and an ownership flag. When cMemoryOwn is true, Dispose deletes the
  /// native object; when it is false, Dispose only drops the handle.
  /// </summary>
  internal AIS_InteractiveObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before the native delete, so
  /// a repeated or concurrent call cannot delete twice. The handle is then reset to zero, so later
  /// calls skip the block. Finalization is suppressed and base.Dispose runs on every call, even
  /// when the handle was already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_InteractiveObject(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so it needs no native instance and can be called before any object is wrapped.
  /// </summary>
  static public string get_type_name() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_get_type_name();
  }

  /// <summary>
  /// The native integer is cast straight to the enum, and nothing checks it against the enum's
  /// defined members.
  /// </summary>
  public virtual AIS_KindOfInteractive Type() {
    return (AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Type(swigCPtr);
  }

  public virtual int Signature() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Signature(swigCPtr);
  }

  public virtual bool AcceptShapeDecomposition() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_AcceptShapeDecomposition(swigCPtr);
  }

  public void SetCurrentFacingModel(Aspect_TypeOfFacingModel aModel) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetCurrentFacingModel__SWIG_0(swigCPtr, (int)aModel);
  }

  /// <summary>
  /// Calls a separate native entry that takes no model argument, rather than forwarding a managed
  /// default value.
  /// </summary>
  public void SetCurrentFacingModel() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetCurrentFacingModel__SWIG_1(swigCPtr);
  }

  public Aspect_TypeOfFacingModel CurrentFacingModel() {
    return (Aspect_TypeOfFacingModel)OCCwrapCSharpPINVOKE.AIS_InteractiveObject_CurrentFacingModel(swigCPtr);
  }

  /// <summary>
  /// Passes only the color's native pointer, then rethrows any error the native call left pending.
  /// </summary>
  public virtual void SetColor(Quantity_Color aColor) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetColor__SWIG_0(swigCPtr, Quantity_Color.getCPtr(aColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its int value.
  /// </summary>
  public virtual void SetColor(Quantity_NameOfColor aColor) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetColor__SWIG_1(swigCPtr, (int)aColor);
  }

  public virtual void UnsetColor() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetColor(swigCPtr);
  }

  public virtual void SetWidth(double aValue) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetWidth(swigCPtr, aValue);
  }

  public virtual void UnsetWidth() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetWidth(swigCPtr);
  }

  public virtual bool AcceptDisplayMode(int aMode) {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_AcceptDisplayMode(swigCPtr, aMode);
  }

  public virtual int DefaultDisplayMode() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DefaultDisplayMode(swigCPtr);
  }

  public void Redisplay(bool AllModes) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Redisplay__SWIG_0(swigCPtr, AllModes);
  }

  public void Redisplay() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Redisplay__SWIG_1(swigCPtr);
  }

  public void SetInfiniteState(bool aFlag) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetInfiniteState__SWIG_0(swigCPtr, aFlag);
  }

  public void SetInfiniteState() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetInfiniteState__SWIG_1(swigCPtr);
  }

  public bool IsInfinite() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_IsInfinite(swigCPtr);
  }

  public bool HasInteractiveContext() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasInteractiveContext(swigCPtr);
  }

  /// <summary>
  /// Every call builds a new wrapper marked as owning the returned pointer. Two calls therefore
  /// give two distinct C# objects, and each one should be disposed on its own.
  /// </summary>
  public AIS_InteractiveContext GetContext() {
    return new AIS_InteractiveContext(OCCwrapCSharpPINVOKE.AIS_InteractiveObject_GetContext(swigCPtr), true);
  }

  public virtual void SetContext(AIS_InteractiveContext aCtx) {
    // The context is passed through Standard_Transient.getCPtr, the base-class accessor, so it
    // goes across as a transient handle.
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetContext(swigCPtr, Standard_Transient.getCPtr(aCtx));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOwner() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasOwner(swigCPtr);
  }

  /// <summary>
  /// Like GetContext, this returns a new owning wrapper on every call, typed only as
  /// Standard_Transient. Use a DownCast method to reach a more specific type.
  /// </summary>
  public Standard_Transient GetOwner() {
    return new Standard_Transient(OCCwrapCSharpPINVOKE.AIS_InteractiveObject_GetOwner(swigCPtr), true);
  }

  public void SetOwner(Standard_Transient theApplicativeEntity) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetOwner(swigCPtr, Standard_Transient.getCPtr(theApplicativeEntity));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearOwner() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_ClearOwner(swigCPtr);
  }

  public bool HasDisplayMode() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasDisplayMode(swigCPtr);
  }

  public void SetDisplayMode(int aMode) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetDisplayMode(swigCPtr, aMode);
  }

  public void SetDynamicHilightAttributes(Prs3d.Prs3d_Drawer theDrawer) {
    // The drawer is passed through the Standard_Transient base accessor, like the other
    // handle-type arguments.
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetDynamicHilightAttributes(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
  }

  public Prs3d.Prs3d_Drawer DynamicHilightAttributes() {
    // Returns a fresh owning Prs3d_Drawer wrapper on every call.
    return new Prs3d.Prs3d_Drawer(OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DynamicHilightAttributes(swigCPtr), true);
  }

  public void ClearDynamicHighlight(PrsMgr.PrsMgr_PresentationManager theMgr) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_ClearDynamicHighlight(swigCPtr, Standard.Standard_Transient.getCPtr(theMgr));
  }

  public void UnsetDisplayMode() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetDisplayMode(swigCPtr);
  }

  public int DisplayMode() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DisplayMode(swigCPtr);
  }

  public int SelectionPriority() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SelectionPriority(swigCPtr);
  }

  public void SetSelectionPriority(int thePriority) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetSelectionPriority(swigCPtr, thePriority);
  }

  public void UnsetSelectionPriority() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetSelectionPriority(swigCPtr);
  }

  public bool HasSelectionPriority() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasSelectionPriority(swigCPtr);
  }

  public bool HasHilightMode() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasHilightMode(swigCPtr);
  }

  public int HilightMode() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HilightMode(swigCPtr);
  }

  public void SetHilightMode(int theMode) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetHilightMode(swigCPtr, theMode);
  }

  public void UnsetHilightMode() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetHilightMode(swigCPtr);
  }

  public bool HasColor() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasColor(swigCPtr);
  }

  public virtual Quantity_NameOfColor Color() {
    return (Quantity_NameOfColor)OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Color__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The ref parameter is never reassigned here. Only the object's native pointer is passed, so any
  /// result can arrive only through the object the caller supplied.
  /// </summary>
  public virtual void Color(ref Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Color__SWIG_1(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasWidth() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasWidth(swigCPtr);
  }

  public double Width() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Width(swigCPtr);
  }

  public bool HasMaterial() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasMaterial(swigCPtr);
  }

  public virtual Graphic3d_NameOfMaterial Material() {
    return (Graphic3d_NameOfMaterial)OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Material(swigCPtr);
  }

  public virtual void SetMaterial(Graphic3d_NameOfMaterial aName) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetMaterial__SWIG_0(swigCPtr, (int)aName);
  }

  public virtual void SetMaterial(Graphic3d_MaterialAspect aName) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetMaterial__SWIG_1(swigCPtr, Graphic3d_MaterialAspect.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UnsetMaterial() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetMaterial(swigCPtr);
  }

  public virtual void SetTransparency(double aValue) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetTransparency__SWIG_0(swigCPtr, aValue);
  }

  public virtual void SetTransparency() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetTransparency__SWIG_1(swigCPtr);
  }

  public bool IsTransparent() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_IsTransparent(swigCPtr);
  }

  public virtual double Transparency() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Transparency(swigCPtr);
  }

  public virtual void UnsetTransparency() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetTransparency(swigCPtr);
  }

  /// <summary>
  /// Overrides the base-class version, so a call through a SelectMgr_SelectableObject reference
  /// uses this native entry.
  /// </summary>
  public override void UnsetAttributes() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_UnsetAttributes(swigCPtr);
  }

  public bool HasPresentation() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasPresentation(swigCPtr);
  }

  public Prs3d_Presentation Presentation() {
    // Each call wraps the returned presentation in a new owning C# object.
    return new Prs3d_Presentation(OCCwrapCSharpPINVOKE.AIS_InteractiveObject_Presentation(swigCPtr), true);
  }

  public void SetAspect(Prs3d_BasicAspect anAspect) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetAspect(swigCPtr, Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPolygonOffsets(int aMode, float aFactor, float aUnits) {
    // The three SetPolygonOffsets overloads call separate native entries. The shorter ones leave
    // the missing factor and units to the native side.
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetPolygonOffsets__SWIG_0(swigCPtr, aMode, aFactor, aUnits);
  }

  public virtual void SetPolygonOffsets(int aMode, float aFactor) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetPolygonOffsets__SWIG_1(swigCPtr, aMode, aFactor);
  }

  public virtual void SetPolygonOffsets(int aMode) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetPolygonOffsets__SWIG_2(swigCPtr, aMode);
  }

  public virtual bool HasPolygonOffsets() {
    return OCCwrapCSharpPINVOKE.AIS_InteractiveObject_HasPolygonOffsets(swigCPtr);
  }

  public virtual void PolygonOffsets(ref int aMode, ref float aFactor, ref float aUnits) {
    // The three ref variables are passed by reference into the native call, so values written
    // there come back in the caller's variables. The pending-error check runs after those writes.
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_PolygonOffsets(swigCPtr, ref aMode, ref aFactor, ref aUnits);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void BoundingBox(ref Bnd_Box theBndBox) {
    // Only the box's native pointer is passed, so the bounds are written into the caller's
    // existing Bnd_Box object.
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_BoundingBox(swigCPtr, Bnd_Box.getCPtr(theBndBox));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIsoOnTriangulation(bool theIsEnabled) {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SetIsoOnTriangulation(swigCPtr, theIsEnabled);
  }

  public void SynchronizeAspects() {
    OCCwrapCSharpPINVOKE.AIS_InteractiveObject_SynchronizeAspects(swigCPtr);
  }

  /// <summary>
  /// Hides the base DownCast with the new keyword. The returned pointer is wrapped and marked as
  /// owning before the pending-error check, so the wrapper exists even when an exception follows.
  /// If a zero handle is returned, Dispose skips the native delete.
  /// </summary>
  public new static AIS_InteractiveObject DownCast(Standard_Transient T) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
