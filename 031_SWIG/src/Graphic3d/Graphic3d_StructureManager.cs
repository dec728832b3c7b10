/*
 * Lets C# code drive a native structure manager. Each method passes this wrapper's native handle
 * (swigCPtr) and the handles of its arguments to the matching entry in SWIG.OCCwrapCSharpPINVOKE,
 * converting enum arguments to int. Calls that pass objects check SWIGPendingException straight
 * afterwards and rethrow any native error as a C# exception. Returned objects come back as new
 * wrappers whose ownership flag decides whether their own Dispose deletes the native object. The
 * constructor, DownCast, Identification(Int32), RegisterObject and ObjectAffinity create owning
 * wrappers; GraphicDriver and DefinedViews create non-owning ones. After Dispose the handle is
 * zero, so later calls pass a null native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Graphic3d {

public class Graphic3d_StructureManager : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps a native pointer that already exists. cMemoryOwn records whether Dispose must delete it;
  /// both values go on to the base class.
  /// </summary>
  internal Graphic3d_StructureManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock on the instance stops two threads from deleting the same native object. The ownership
  /// flag is cleared before the native delete and the handle is zeroed afterwards, so a repeated
  /// call skips the delete. A non-owning wrapper only drops its handle. Finalization is suppressed
  /// and the base Dispose runs in every case.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_StructureManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native manager from the driver handle and owns it. The wrapper is set up with the
  /// returned pointer before the pending-exception check, so a native error surfaces only after
  /// that.
  /// </summary>
  public Graphic3d_StructureManager(SWIG.SWIGTYPE_p_Handle_Graphic3d_GraphicDriver theDriver) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_StructureManager(SWIG.SWIGTYPE_p_Handle_Graphic3d_GraphicDriver.getCPtr(theDriver)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum travels as its int value, and UpdateMode casts the int back. An int that matches no
  /// named member still comes back typed as Aspect_TypeOfUpdate.
  /// </summary>
  public void SetUpdateMode(Aspect.Aspect_TypeOfUpdate theType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetUpdateMode(swigCPtr, (int)theType);
  }

  public Aspect.Aspect_TypeOfUpdate UpdateMode() {
    return (Aspect.Aspect_TypeOfUpdate)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UpdateMode(swigCPtr);
  }

  /// <summary>
  /// The three Update overloads reach three different native entries according to their argument
  /// count. Only this one, which takes a layer id, checks for a pending native exception.
  /// </summary>
  public virtual void Update(Aspect.Aspect_TypeOfUpdate theMode, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update__SWIG_0(swigCPtr, (int)theMode, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call or the parameterless Update below.
  /// </summary>
  public virtual void Update(Aspect.Aspect_TypeOfUpdate theMode) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update__SWIG_1(swigCPtr, (int)theMode);
  }

  public virtual void Update() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Remove and the parameterless Erase pass only the manager handle and never check for native
  /// errors.
  /// </summary>
  public virtual void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Remove(swigCPtr);
  }

  public virtual void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Erase__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The caller supplies the map and the method returns nothing, so any result can only be seen
  /// through SG itself. HighlightedStructures below follows the same pattern.
  /// </summary>
  public void DisplayedStructures(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t SG) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DisplayedStructures(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(SG));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void HighlightedStructures(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t SG) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_HighlightedStructures(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(SG));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two ReCompute overloads reach separate native entries; the second also passes the projector's
  /// handle.
  /// </summary>
  public virtual void ReCompute(Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_0(swigCPtr, Graphic3d_Structure.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ReCompute(Graphic3d_Structure theStructure, Graphic3d_DataStructureManager theProjector) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_1(swigCPtr, Graphic3d_Structure.getCPtr(theStructure), Graphic3d_DataStructureManager.getCPtr(theProjector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theWithDestruction goes to the native call unchanged as a bool.
  /// </summary>
  public virtual void Clear(Graphic3d_Structure theStructure, bool theWithDestruction) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Clear(swigCPtr, Graphic3d_Structure.getCPtr(theStructure), theWithDestruction);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mother is always passed first and the daughter second, so swapping the arguments swaps
  /// their roles on the native side; Disconnect uses the same order.
  /// </summary>
  public virtual void Connect(Graphic3d_Structure theMother, Graphic3d_Structure theDaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Connect(swigCPtr, Graphic3d_Structure.getCPtr(theMother), Graphic3d_Structure.getCPtr(theDaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Disconnect(Graphic3d_Structure theMother, Graphic3d_Structure theDaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Disconnect(swigCPtr, Graphic3d_Structure.getCPtr(theMother), Graphic3d_Structure.getCPtr(theDaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Display(swigCPtr, Graphic3d_Structure.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Erase(Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Erase__SWIG_1(swigCPtr, Graphic3d_Structure.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Highlight(Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Highlight(swigCPtr, Graphic3d_Structure.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetTransform(Graphic3d_Structure theStructure, Geom.Geom_Transformation theTrsf) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetTransform(swigCPtr, Graphic3d_Structure.getCPtr(theStructure), Geom.Geom_Transformation.getCPtr(theTrsf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both priorities pass through unchanged. No range is checked on the C# side, so any Int32
  /// reaches native code.
  /// </summary>
  public virtual void ChangeDisplayPriority(Graphic3d_Structure theStructure, Int32 theOldPriority, Int32 theNewPriority) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeDisplayPriority(swigCPtr, Graphic3d_Structure.getCPtr(theStructure), theOldPriority, theNewPriority);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer id is passed as an opaque handle through getCPtr.
  /// </summary>
  public virtual void ChangeZLayer(Graphic3d_Structure theStructure, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeZLayer(swigCPtr, Graphic3d_Structure.getCPtr(theStructure), SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never deletes the native driver
  /// handle.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_GraphicDriver GraphicDriver() {
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_GraphicDriver(swigCPtr), false);
  }

  /// <summary>
  /// Returns the native int unchanged, with no pending-exception check; UnIdentification takes the
  /// same kind of view handle.
  /// </summary>
  public Int32 Identification(SWIG.SWIGTYPE_p_Graphic3d_CView theView) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView));
  }

  public void UnIdentification(SWIG.SWIGTYPE_p_Graphic3d_CView theView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnIdentification(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView));
  }

  /// <summary>
  /// Non-owning wrapper, so disposing it leaves the native map alone.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_IndexedMapT_Graphic3d_CView_p_t DefinedViews() {
    return new SWIG.SWIGTYPE_p_NCollection_IndexedMapT_Graphic3d_CView_p_t(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DefinedViews(swigCPtr), false);
  }

  public Int32 MaxNumOfViews() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_MaxNumOfViews(swigCPtr);
  }

  /// <summary>
  /// Unlike the view overload, this one returns an owning Graphic3d_Structure wrapper, so disposing
  /// the result deletes the native object it wraps. No pending-exception check follows.
  /// </summary>
  public virtual Graphic3d_Structure Identification(Int32 AId) {
    return new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_1(swigCPtr, AId), true);
  }

  public virtual void UnHighlight(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_0(swigCPtr, Graphic3d_Structure.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form passes only the manager handle; the overload taking a structure checks
  /// for native errors and this one does not.
  /// </summary>
  public virtual void UnHighlight() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The parameterless form checks nothing; the overload below also passes a map of structures and
  /// checks for a pending exception.
  /// </summary>
  public void RecomputeStructures() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RecomputeStructures__SWIG_0(swigCPtr);
  }

  public void RecomputeStructures(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t theStructures) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RecomputeStructures__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(theStructures));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The owning wrapper is built before the exception check, so on a native error it is left
  /// unreturned and the exception propagates instead.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity RegisterObject(Standard.Standard_Transient theObject) {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RegisterObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnregisterObject(Standard.Standard_Transient theObject) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnregisterObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same steps as RegisterObject: an owning wrapper is built first and then checked
  /// for a pending exception.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity ObjectAffinity(Standard.Standard_Transient theObject) {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_ViewAffinity(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ObjectAffinity(swigCPtr, Standard.Standard_Transient.getCPtr(theObject)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no handle.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns with ownership true, then checks for a pending
  /// exception before returning the wrapper.
  /// </summary>
  public static Graphic3d_StructureManager DownCast(Standard.Standard_Transient T) {
    Graphic3d_StructureManager ret = new Graphic3d_StructureManager(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
