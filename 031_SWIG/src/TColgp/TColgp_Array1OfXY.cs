/*
 * Wraps a native one-dimensional array of XY pairs in a managed object that holds the native
 * pointer and a flag saying whether this wrapper owns it. Every public member forwards that
 * pointer to the matching SWIG.OCCwrapCSharpPINVOKE entry and turns any returned pointer into a
 * new managed wrapper. Whether Dispose or the finalizer deletes the native array depends on the
 * ownership flag. Once disposed, the handle is zero and subsequent calls pass that zero pointer. A
 * pending native exception is checked for only after Init and SetValue.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
    public class TColgp_Array1OfXY : IDisposable {
        /// <summary>
        /// Storing the pointer as a HandleRef keeps this wrapper alive for the duration of each
        /// native call it is passed to.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only if this wrapper must delete the native array; Dispose clears it before the
        /// delete, so deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer; when another owner frees the array, cMemoryOwn must
        /// be false to avoid a double delete.
        /// </summary>
        internal TColgp_Array1OfXY(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null becomes a zero handle instead of an exception, passing a zero pointer to native
        /// code.
        /// </summary>
        internal static HandleRef getCPtr(TColgp_Array1OfXY obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was skipped, and frees the native array only if this wrapper owns
        /// it.
        /// </summary>
        ~TColgp_Array1OfXY() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock prevents an explicit Dispose and the finalizer from both deleting the
            // native array.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfXY(swigCPtr);
                    }
                    // After zeroing, a second Dispose finds a zero handle and does nothing, owned
                    // or not.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called on every Dispose, even with an already zero handle, so the finalizer is
                // always suppressed afterwards.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Every call creates a new iterator wrapper with ownership true; begin and end return one
        /// wrapper type, cbegin and cend another.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t begin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_begin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t end() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_end(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t cbegin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_cbegin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t cend() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_cend(swigCPtr), true);
        }

        public void Init(gp.gp_XY theValue) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Init(swigCPtr, gp.gp_XY.getCPtr(theValue));
            // If native code raised an error during Init, it is pending now and gets rethrown as a
            // managed exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The four counters Size, Length, Lower and Upper return the native int directly, without
        /// any exception check.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Size(swigCPtr);
        }

        public int Length() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Length(swigCPtr);
        }

        public int Lower() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Lower(swigCPtr);
        }

        public int Upper() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Upper(swigCPtr);
        }

        public bool IsDeletable() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_IsDeletable(swigCPtr);
            return ret;
        }

        public bool IsAllocated() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_IsAllocated(swigCPtr);
            return ret;
        }

        public gp.gp_XY First() {
            // Built with ownership true, whereas ChangeFirst passes false plus this array.
            return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_First(swigCPtr), true);
        }

        public gp.gp_XY.CRef ChangeFirst() {
            // The element wrapper is non-owning, so its Dispose never deletes native memory; it is
            // given this array and wrapped in a CRef.
            return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeFirst(swigCPtr), false, this));
        }

        public gp.gp_XY Last() {
            return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Last(swigCPtr), true);
        }

        public gp.gp_XY.CRef ChangeLast() {
            return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeLast(swigCPtr), false, this));
        }

        public gp.gp_XY Value(int theIndex) {
            // theIndex reaches native code unchanged; nothing on the managed side checks its
            // range.
            return new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Value(swigCPtr, theIndex), true);
        }

        public gp.gp_XY.CRef ChangeValue(int theIndex) {
            // Same scheme as ChangeFirst for the element at theIndex: ownership false, this array
            // passed along, CRef wrapper.
            return new gp.gp_XY.CRef(new gp.gp_XY(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeValue(swigCPtr, theIndex), false, this));
        }

        public void SetValue(int theIndex, gp.gp_XY theItem) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_SetValue(swigCPtr, theIndex, gp.gp_XY.getCPtr(theItem));
            // Matches Init: a native failure while storing is rethrown here as a managed
            // exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
