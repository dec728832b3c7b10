/*
 * Wraps a native selectable object whose selections, highlight settings and presentation
 * attributes are stored and computed on the native side. Each method forwards the inherited
 * swigCPtr to a matching entry point. Argument objects of several managed types are all passed
 * through Standard.Standard_Transient.getCPtr, and calls with such arguments rethrow any pending
 * native error afterwards. Methods that return objects build new owning wrappers around the
 * returned pointers. The selection cursor driven by Init, More, Next and CurrentSelection is held
 * by the native object and shared by every caller of the same wrapper.
 */
namespace SelectMgr {
    using System;
    using System.Runtime.InteropServices;
    
    public class SelectMgr_SelectableObject : PrsMgr.PrsMgr_PresentableObject {
        /// <summary>
        /// Passes cPtr to the base unchanged, with no upcast step, and keeps no pointer field of
        /// its own; Dispose and every method use the inherited swigCPtr.
        /// </summary>
        internal SelectMgr_SelectableObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        
        /// <summary>
        /// Deletes the native object only when this wrapper owns it. The flag is cleared first and
        /// the inherited handle zeroed, so base.Dispose runs with the handle already cleared and a
        /// second Dispose skips the delete.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SelectableObject(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// aSelection is passed as a Standard_Transient pointer together with aMode; a pending
        /// native error is rethrown once the call returns.
        /// </summary>
        public virtual void ComputeSelection(SelectMgr_Selection aSelection, int aMode) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ComputeSelection(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection), aMode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The two RecomputePrimitives overloads call distinct native entry points, so the one
        /// without theMode gets whatever behaviour the native side gives that form.
        /// </summary>
        public void RecomputePrimitives() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_0(swigCPtr);
        }

        public void RecomputePrimitives(int theMode) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_1(swigCPtr, theMode);
        }

        /// <summary>
        /// Hands aSelection to the native object for mode aMode. The managed wrapper keeps its own
        /// ownership flag, so disposing aSelection later still deletes its native selection if that
        /// wrapper owns it.
        /// </summary>
        public void AddSelection(SelectMgr_Selection aSelection, int aMode) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_AddSelection(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection), aMode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// update is forwarded as given; the overload without arguments calls a separate native
        /// entry point and passes no default from here.
        /// </summary>
        public void ClearSelections(bool update) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_0(swigCPtr, update);
        }

        public void ClearSelections() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new owning SelectMgr_Selection, so two calls
        /// for the same mode give two managed objects, each of which calls
        /// delete_SelectMgr_Selection when disposed.
        /// </summary>
        public SelectMgr_Selection Selection(int aMode) {
            SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Selection(swigCPtr, aMode), true);
            return ret;
        }
        
        /// <summary>
        /// Answers from the native object for theMode; no pending-error check follows.
        /// </summary>
        public virtual bool HasSelection(int theMode) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HasSelection(swigCPtr, theMode);
            return ret;
        }

        /// <summary>
        /// Init, More, Next and CurrentSelection take no position argument, so the cursor they move
        /// lives in the native object, and loops on one wrapper share that position.
        /// </summary>
        public void Init() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Init(swigCPtr);
        }

        public bool More() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_More(swigCPtr);
            return ret;
        }

        public void Next() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Next(swigCPtr);
        }

        /// <summary>
        /// Wraps the selection at the cursor in a new owning SelectMgr_Selection on each call.
        /// </summary>
        public SelectMgr_Selection CurrentSelection() {
            SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_CurrentSelection(swigCPtr), true);
            return ret;
        }
        
        /// <summary>
        /// Overrides the base to call this type's native entry; it and UpdateTransformation take no
        /// arguments and check no pending error.
        /// </summary>
        public override void ResetTransformation() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ResetTransformation(swigCPtr);
        }
        
        public override void UpdateTransformation() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateTransformation(swigCPtr);
        }
        
        /// <summary>
        /// Virtual, unlike the override pair above, and rethrows any native error after passing
        /// aSelection as a Standard_Transient pointer.
        /// </summary>
        public virtual void UpdateTransformations(SelectMgr_Selection aSelection) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateTransformations(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Passes the presentation manager and the owner sequence as two pointers; the sequence
        /// goes through its own wrapper's getCPtr, not Standard_Transient's.
        /// </summary>
        public virtual void HilightSelected(PrsMgr.PrsMgr_PresentationManager PM, SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_SelectMgr_EntityOwner_t Seq) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightSelected(swigCPtr, Standard.Standard_Transient.getCPtr(PM), SWIG.SWIGTYPE_p_NCollection_SequenceT_Handle_SelectMgr_EntityOwner_t.getCPtr(Seq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual void ClearSelected() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelected(swigCPtr);
        }

        /// <summary>
        /// All three arguments go through Standard_Transient.getCPtr, so the manager, style and
        /// owner reach native code as base-type pointers.
        /// </summary>
        public virtual void HilightOwnerWithColor(PrsMgr.PrsMgr_PresentationManager thePM, Graphic3d.Graphic3d_HighlightStyle theStyle, SelectMgr_EntityOwner theOwner) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightOwnerWithColor(swigCPtr, Standard.Standard_Transient.getCPtr(thePM), Standard.Standard_Transient.getCPtr(theStyle), Standard.Standard_Transient.getCPtr(theOwner));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// IsAutoHilight and SetAutoHilight read and write a flag held natively; nothing is cached
        /// here, so each read reflects the current native value.
        /// </summary>
        public virtual bool IsAutoHilight() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_IsAutoHilight(swigCPtr);
            return ret;
        }

        public virtual void SetAutoHilight(bool newAutoHilight) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAutoHilight(swigCPtr, newAutoHilight);
        }

        /// <summary>
        /// Returns a new owning Prs3d_Presentation wrapper; GetSelectPresentation below works the
        /// same way through its own native entry.
        /// </summary>
        public Prs3d.Prs3d_Presentation GetHilightPresentation(PrsMgr.PrsMgr_PresentationManager TheMgr) {
            Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetHilightPresentation(swigCPtr, Standard.Standard_Transient.getCPtr(TheMgr)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Prs3d.Prs3d_Presentation GetSelectPresentation(PrsMgr.PrsMgr_PresentationManager TheMgr) {
            Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetSelectPresentation(swigCPtr, Standard.Standard_Transient.getCPtr(TheMgr)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Overrides the base; theLayerId is an opaque wrapper passed through its own getCPtr, and
        /// any pending error is rethrown.
        /// </summary>
        public override void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// UpdateSelection(theMode) and UpdateSelection() call separate native entries; neither
        /// checks for a pending error.
        /// </summary>
        public void UpdateSelection(int theMode) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_0(swigCPtr, theMode);
        }

        public void UpdateSelection() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_1(swigCPtr);
        }
        
        /// <summary>
        /// The ref keyword never replaces theBndBox: only the box's pointer is passed, so any
        /// change is made to the existing Bnd_Box and the caller's variable still refers to the
        /// same object.
        /// </summary>
        public virtual void BoundingBox(ref Bnd.Bnd_Box theBndBox) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_BoundingBox(swigCPtr, Bnd.Bnd_Box.getCPtr(theBndBox));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// SetAttributes and Attributes form a pair; Attributes returns a new owning Prs3d_Drawer
        /// wrapper on each call, not the theDrawer object that was passed in.
        /// </summary>
        public virtual void SetAttributes(Prs3d.Prs3d_Drawer theDrawer) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAttributes(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Prs3d.Prs3d_Drawer Attributes() {
            Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Attributes(swigCPtr), true);
            return ret;
        }
        
        /// <summary>
        /// Forwards to native with no argument and no error check; the same holds for
        /// UnsetHilightAttributes.
        /// </summary>
        public virtual void UnsetAttributes() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UnsetAttributes(swigCPtr);
        }
        
        /// <summary>
        /// Highlight counterpart of SetAttributes, read back through HilightAttributes as a new
        /// owning wrapper.
        /// </summary>
        public virtual void SetHilightAttributes(Prs3d.Prs3d_Drawer theDrawer) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetHilightAttributes(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Prs3d.Prs3d_Drawer HilightAttributes() {
            Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightAttributes(swigCPtr), true);
            return ret;
        }
        
        public virtual void UnsetHilightAttributes() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UnsetHilightAttributes(swigCPtr);
        }
        
        /// <summary>
        /// Static, so it works on theDrawer alone with no selectable object and passes only the
        /// drawer pointer.
        /// </summary>
        public static void InitDefaultHilightAttributes(Prs3d.Prs3d_Drawer theDrawer) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_InitDefaultHilightAttributes(Standard.Standard_Transient.getCPtr(theDrawer));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// With theMode the native overload receives both values; the overload below passes only
        /// theOwner.
        /// </summary>
        public void SetAssemblyOwner(SelectMgr_EntityOwner theOwner, int theMode) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner), theMode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetAssemblyOwner(SelectMgr_EntityOwner theOwner) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owning wrapper on every call, so reference equality between two results is
        /// always false even for the same native owner.
        /// </summary>
        public SelectMgr_EntityOwner GetAssemblyOwner() {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetAssemblyOwner(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// theOwners is an opaque handle wrapper; the box comes back as a new owning Bnd_Box,
        /// unlike BoundingBox, which takes a box from the caller.
        /// </summary>
        public Bnd.Bnd_Box BndBoxOfSelected(SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t theOwners) {
            Bnd.Bnd_Box ret = new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_BndBoxOfSelected(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t.getCPtr(theOwners)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Read from native each time; the returned int is neither validated nor mapped here.
        /// </summary>
        public int GlobalSelectionMode() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GlobalSelectionMode(swigCPtr);
            return ret;
        }
        
        public virtual SelectMgr_EntityOwner GlobalSelOwner() {
            SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GlobalSelOwner(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// new hides the inherited static of the same name, so which one runs depends on the type
        /// named in the call, not on any object.
        /// </summary>
        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_get_type_name();
            return ret;
        }

        /// <summary>
        /// Builds an owning wrapper around whatever pointer the native DownCast returns, and only
        /// after that wrapper exists rethrows any pending error.
        /// </summary>
        public static new SelectMgr_SelectableObject DownCast(Standard.Standard_Transient T) {
            SelectMgr_SelectableObject ret = new SelectMgr_SelectableObject(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
