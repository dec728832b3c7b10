/*
 * Wraps a native one-dimensional array of 2D vectors in a managed object that holds the native
 * pointer and a flag saying whether this wrapper owns it. Each public member passes that pointer
 * to a matching entry in SWIG.OCCwrapCSharpPINVOKE and wraps any returned pointer in a new managed
 * object. The ownership flag decides whether Dispose or the finalizer deletes the native array.
 * After disposal the handle is zero, and later calls pass that zero pointer on. Init and SetValue
 * are the only members that check for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
    public class TColgp_Array1OfVec2d : IDisposable {
        /// <summary>
        /// Holding the pointer in a HandleRef keeps this wrapper reachable until each native call
        /// that receives it has returned.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set only when this wrapper is responsible for deleting the native array; Dispose resets
        /// it first, so the delete can happen only once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Takes over an existing native pointer; cMemoryOwn must be false if another owner frees
        /// the array, otherwise it would be freed twice.
        /// </summary>
        internal TColgp_Array1OfVec2d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper rather than throwing, so native code receives a
        /// zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(TColgp_Array1OfVec2d obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Reached only when Dispose was never called; the native array is freed here only if this
        /// wrapper owns it.
        /// </summary>
        ~TColgp_Array1OfVec2d() {
            Dispose();
        }

        public virtual void Dispose() {
            // Locking stops the finalizer and an explicit Dispose from racing to delete the same
            // native array.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfVec2d(swigCPtr);
                    }
                    // With the handle zeroed, a repeated Dispose skips the whole block, owned or
                    // not.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Executed on every Dispose, including one on an already zeroed handle, so the
                // finalizer never runs afterwards.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// A fresh iterator wrapper with ownership true is created on each call; begin and end
        /// share one wrapper type, cbegin and cend use a second.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t begin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_begin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t end() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_end(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t cbegin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_cbegin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t cend() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_cend(swigCPtr), true);
        }

        public void Init(gp.gp_Vec2d theValue) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Init(swigCPtr, gp.gp_Vec2d.getCPtr(theValue));
            // Native errors raised inside Init are held as pending and rethrown here as a managed
            // exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length, Lower and Upper hand back the native int as is, with no pending-exception
        /// check.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Size(swigCPtr);
        }

        public int Length() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Length(swigCPtr);
        }

        public int Lower() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Lower(swigCPtr);
        }

        public int Upper() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Upper(swigCPtr);
        }

        public bool IsDeletable() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_IsDeletable(swigCPtr);
            return ret;
        }

        public bool IsAllocated() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_IsAllocated(swigCPtr);
            return ret;
        }

        public gp.gp_Vec2d First() {
            // Builds the returned wrapper with ownership true; ChangeFirst instead passes false
            // and this array.
            return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_First(swigCPtr), true);
        }

        public gp.gp_Vec2d.CRef ChangeFirst() {
            // A non-owning element wrapper that is also handed this array, then wrapped in a CRef;
            // disposing it leaves native memory alone.
            return new gp.gp_Vec2d.CRef(new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeFirst(swigCPtr), false, this));
        }

        public gp.gp_Vec2d Last() {
            return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Last(swigCPtr), true);
        }

        public gp.gp_Vec2d.CRef ChangeLast() {
            return new gp.gp_Vec2d.CRef(new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeLast(swigCPtr), false, this));
        }

        public gp.gp_Vec2d Value(int theIndex) {
            // No managed bounds check is made on theIndex before it reaches native code.
            return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_Value(swigCPtr, theIndex), true);
        }

        public gp.gp_Vec2d.CRef ChangeValue(int theIndex) {
            // Like ChangeFirst, but for the element at theIndex: ownership false, this array
            // passed along, result wrapped in a CRef.
            return new gp.gp_Vec2d.CRef(new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_ChangeValue(swigCPtr, theIndex), false, this));
        }

        public void SetValue(int theIndex, gp.gp_Vec2d theItem) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec2d_SetValue(swigCPtr, theIndex, gp.gp_Vec2d.getCPtr(theItem));
            // The same pending-exception check as Init, so a failed native store throws here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
