/*
 * Wraps a native presentable object behind managed methods that each forward swigCPtr, the handle
 * held by the MMgt_TShared base, to a matching entry point in OCCwrapCSharpPINVOKE. Results come
 * back as new managed wrappers, and the bool passed to each wrapper constructor decides whether
 * that wrapper takes ownership of the native object it points to. Calls that pass a managed object
 * as an argument check SWIGPendingException afterward, so an error raised on the native side
 * surfaces as a managed exception before the method returns. DownCast is the way to obtain this
 * type from a Standard_Transient reference.
 */
namespace PrsMgr {
    using Standard;
    using System;

    public class PrsMgr_PresentableObject : MMgt.MMgt_TShared {
        /// <summary>
        /// Only reachable inside the assembly; DownCast below is its one caller here and passes
        /// true, so the resulting wrapper is marked as owning the native object.
        /// </summary>
        internal PrsMgr_PresentableObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            // Locking serializes concurrent Dispose calls so two threads cannot both act on the
            // same non-zero handle.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // Ownership is cleared before the throw, so a second Dispose call skips this
                    // branch, zeroes the handle and reaches base.Dispose; the first call leaves
                    // the handle and the base untouched.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                    // A zero handle makes every later Dispose call skip this block.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_get_type_name();
        }

        public SWIG.SWIGTYPE_p_PrsMgr_Presentations Presentations() {
            // False means the returned wrapper is not marked as owning the native collection, so
            // disposing it does not delete that collection.
            return new SWIG.SWIGTYPE_p_PrsMgr_Presentations(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Presentations(swigCPtr), false);
        }

        public PrsMgr_TypeOfPresentation3d TypeOfPresentation3d() {
            // The native side returns the enum as an int; SetTypeOfPresentation does the reverse
            // cast.
            return (PrsMgr_TypeOfPresentation3d)SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TypeOfPresentation3d(swigCPtr);
        }

        public Graphic3d.Graphic3d_TransformPers TransformPersistence() {
            // The wrapper is built with ownership set to true, and each call yields a new managed
            // object.
            return new Graphic3d.Graphic3d_TransformPers(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TransformPersistence(swigCPtr), true);
        }

        public virtual void SetTransformPersistence(Graphic3d.Graphic3d_TransformPers theTrsfPers)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransformPersistence(swigCPtr, Standard_Transient.getCPtr(theTrsfPers));
          // The native wrapper records an error instead of throwing across the boundary; Retrieve
          // turns it into a managed exception here, after the native call has returned.
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTypeOfPresentation(PrsMgr_TypeOfPresentation3d aType) {
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTypeOfPresentation(swigCPtr, (int)aType);
        }

        public void SetToUpdate(int aMode) {
            // Passing a mode selects the SWIG_0 entry point, while the parameterless overload
            // below selects SWIG_1.
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_0(swigCPtr, aMode);
        }

        public void SetToUpdate() {
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_1(swigCPtr);
        }

        public void ToBeUpdated(SWIG.SWIGTYPE_p_TColStd_ListOfInteger ListOfMode) {
            // Only the list's native pointer is passed, so the native call works on the same list
            // the caller holds.
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToBeUpdated(swigCPtr, SWIG.SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(ListOfMode));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Geom.Geom_Transformation LocalTransformationGeom() {
            // Returns the local transformation as a Geom object, whereas LocalTransformation below
            // returns it as a gp_Trsf; both wrappers own their results.
            return new Geom.Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_LocalTransformationGeom(swigCPtr), true);
        }

        public void SetLocalTransformation(gp.gp_Trsf theTrsf)
        {
          // The gp_Trsf and Geom_Transformation overloads map to separate native entry points,
          // SWIG_0 and SWIG_1.
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetLocalTransformation__SWIG_0(swigCPtr, gp.gp_Trsf.getCPtr(theTrsf));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLocalTransformation(Geom.Geom_Transformation theTrsf)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetLocalTransformation__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theTrsf));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasTransformation() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasTransformation(swigCPtr);
        }

        public Geom.Geom_Transformation TransformationGeom() {
            return new Geom.Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TransformationGeom(swigCPtr), true);
        }

        public gp.gp_Trsf LocalTransformation() {
            return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_LocalTransformation(swigCPtr), true);
        }

        public gp.gp_Trsf Transformation() {
            // Like LocalTransformation, this builds a new owning gp_Trsf wrapper on each call, but
            // it reads the full transformation rather than the local one.
            return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Transformation(swigCPtr), true);
        }

        public gp.gp_GTrsf InversedTransformation() {
            // The inverse comes back as a general gp_GTrsf rather than a gp_Trsf.
            return new gp.gp_GTrsf(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_InversedTransformation(swigCPtr), true);
        }

        public virtual void ResetTransformation() {
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ResetTransformation(swigCPtr);
        }

        public virtual void UpdateTransformation() {
            // The overload without arguments maps to SWIG_0; passing a Prs3d_Presentation selects
            // SWIG_1.
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UpdateTransformation__SWIG_0(swigCPtr);
        }

        public virtual void UpdateTransformation(Prs3d.Prs3d_Presentation P)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UpdateTransformation__SWIG_1(swigCPtr, Standard_Transient.getCPtr(P));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_Graphic3d_ZLayerId ZLayer() {
            // The getter builds an owning wrapper around the returned layer id, while SetZLayer
            // only passes the caller's pointer through.
            return new SWIG.SWIGTYPE_p_Graphic3d_ZLayerId(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ZLayer(swigCPtr), true);
        }

        public virtual void AddClipPlane(Graphic3d.Graphic3d_ClipPlane thePlane)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddClipPlane(swigCPtr, Standard_Transient.getCPtr(thePlane));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void RemoveClipPlane(Graphic3d.Graphic3d_ClipPlane thePlane)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveClipPlane(swigCPtr, Standard_Transient.getCPtr(thePlane));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void SetClipPlanes(SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane thePlanes)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetClipPlanes(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane.getCPtr(thePlanes));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane ClipPlanes() {
            // Like Presentations, this wrapper is built without ownership of the native sequence.
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ClipPlanes(swigCPtr), false);
        }

        public virtual void SetMutable(bool theIsMutable) {
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetMutable(swigCPtr, theIsMutable);
        }

        public bool IsMutable() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_IsMutable(swigCPtr);
        }

        public virtual void AddChild(PrsMgr_PresentableObject theObject)
        {
          // The child goes across as its Standard_Transient pointer, so any
          // PrsMgr_PresentableObject wrapper, including one made by DownCast, can be passed.
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddChild(swigCPtr, Standard_Transient.getCPtr(theObject));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void RemoveChild(PrsMgr_PresentableObject theObject)
        {
          SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveChild(swigCPtr, Standard_Transient.getCPtr(theObject));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_PrsMgr_ListOfPresentableObjects Children() {
            // The returned list wrapper is not marked as owning the native list.
            return new SWIG.SWIGTYPE_p_PrsMgr_ListOfPresentableObjects(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Children(swigCPtr), false);
        }

        public bool HasOwnPresentations() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasOwnPresentations(swigCPtr);
        }

        public SWIG.SWIGTYPE_p_PrsMgr_PresentableObjectPointer Parent() {
            // Unlike Children, the parent pointer wrapper is created with ownership set to true.
            return new SWIG.SWIGTYPE_p_PrsMgr_PresentableObjectPointer(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Parent(swigCPtr), true);
        }

        /// <summary>
        /// The new modifier hides the base class DownCast, so the static type used at the call site
        /// picks which version runs.
        /// </summary>
        public static new PrsMgr_PresentableObject DownCast(Standard_Transient T)
        {
          // The wrapper is constructed with ownership before the pending-exception check, so a
          // native error is still thrown before ret is returned.
          PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DownCast(Standard_Transient.getCPtr(T)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
