/*
 * Wraps a native one-dimensional array of vectors in a managed object that holds the native
 * pointer and a flag saying whether this wrapper owns it. Every public member passes that pointer
 * to a matching entry in SWIG.OCCwrapCSharpPINVOKE and turns any pointer it returns into a new
 * managed wrapper. The ownership flag decides whether Dispose or the finalizer deletes the native
 * array. After disposal the handle is zero, and later calls pass that zero pointer on. Only Init
 * and SetValue check for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
    public class TColgp_Array1OfVec : IDisposable {
        /// <summary>
        /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the
        /// whole of each native call it is passed to.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native array; Dispose clears it before
        /// deleting, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer; pass cMemoryOwn as false when something else already
        /// frees that array, or it would be deleted twice.
        /// </summary>
        internal TColgp_Array1OfVec(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle instead of throwing, so null can be passed straight
        /// through to native code.
        /// </summary>
        internal static HandleRef getCPtr(TColgp_Array1OfVec obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs on the finalizer thread only if Dispose was never called, and frees the native
        /// array only when this wrapper owns it.
        /// </summary>
        ~TColgp_Array1OfVec() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock keeps an explicit Dispose and the finalizer from deleting the same native
            // array at once.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfVec(swigCPtr);
                    }
                    // Zeroing the handle makes any second Dispose a no-op, whether or not the
                    // array was owned.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so the finalizer is suppressed after
                // every Dispose call.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each call allocates a new iterator wrapper built with ownership true; begin and end
        /// return one wrapper type, cbegin and cend another.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t begin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_begin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t end() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_end(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t cbegin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_cbegin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t cend() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_cend(swigCPtr), true);
        }

        public void Init(gp.gp_Vec theValue) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Init(swigCPtr, gp.gp_Vec.getCPtr(theValue));
            // A native error raised during Init is stored as pending and rethrown here as a
            // managed exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length, Lower and Upper return the native int unchanged and do not check for a
        /// pending exception.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Size(swigCPtr);
        }

        public int Length() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Length(swigCPtr);
        }

        public int Lower() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Lower(swigCPtr);
        }

        public int Upper() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Upper(swigCPtr);
        }

        public bool IsDeletable() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_IsDeletable(swigCPtr);
            return ret;
        }

        public bool IsAllocated() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_IsAllocated(swigCPtr);
            return ret;
        }

        public gp.gp_Vec First() {
            // The result is built with ownership true, unlike ChangeFirst, which passes false
            // together with this array.
            return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_First(swigCPtr), true);
        }

        public gp.gp_Vec.CRef ChangeFirst() {
            // The element wrapper gets ownership false, so disposing it never deletes native
            // memory; it also receives this array and is then wrapped in a CRef.
            return new gp.gp_Vec.CRef(new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_ChangeFirst(swigCPtr), false, this));
        }

        public gp.gp_Vec Last() {
            return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Last(swigCPtr), true);
        }

        public gp.gp_Vec.CRef ChangeLast() {
            return new gp.gp_Vec.CRef(new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_ChangeLast(swigCPtr), false, this));
        }

        public gp.gp_Vec Value(int theIndex) {
            // theIndex is passed on as given, with no bounds check on the managed side.
            return new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_Value(swigCPtr, theIndex), true);
        }

        public gp.gp_Vec.CRef ChangeValue(int theIndex) {
            // Same pattern as ChangeFirst: a non-owning wrapper for the element at theIndex,
            // handed this array and wrapped in a CRef.
            return new gp.gp_Vec.CRef(new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_ChangeValue(swigCPtr, theIndex), false, this));
        }

        public void SetValue(int theIndex, gp.gp_Vec theItem) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfVec_SetValue(swigCPtr, theIndex, gp.gp_Vec.getCPtr(theItem));
            // SetValue shares Init's check, so a native failure surfaces as a managed exception
            // thrown here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
