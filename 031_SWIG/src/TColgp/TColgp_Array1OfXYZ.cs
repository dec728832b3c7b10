/*
 * Wraps a native one-dimensional array of XYZ triples in a managed object that holds the native
 * pointer and a flag saying whether this wrapper owns it. Each public member passes that pointer
 * to the corresponding SWIG.OCCwrapCSharpPINVOKE entry and wraps any pointer it gets back in a new
 * managed object. The ownership flag determines whether Dispose or the finalizer deletes the
 * native array. After disposal the handle is zero, and later calls send that zero pointer on. Init
 * and SetValue alone check for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp {
    public class TColgp_Array1OfXYZ : IDisposable {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable while each native call that takes the pointer
        /// is running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Only true when this wrapper deletes the native array; Dispose clears it before deleting,
        /// so the delete occurs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer; pass cMemoryOwn as false when the array is freed
        /// elsewhere, or it is deleted twice.
        /// </summary>
        internal TColgp_Array1OfXYZ(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle without throwing, so native code is given a zero pointer.
        /// </summary>
        internal static HandleRef getCPtr(TColgp_Array1OfXYZ obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Reached only if Dispose was never called; frees the native array only when this wrapper
        /// owns it.
        /// </summary>
        ~TColgp_Array1OfXYZ() {
            Dispose();
        }

        public virtual void Dispose() {
            // Locking keeps the finalizer and an explicit Dispose from deleting the same native
            // array together.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfXYZ(swigCPtr);
                    }
                    // A zeroed handle makes later Dispose calls skip this block, whether the array
                    // was owned or not.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs on every Dispose, zero handle or not, so the finalizer is suppressed from
                // then on.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// A new iterator wrapper with ownership true is allocated per call; begin and end use one
        /// wrapper type, cbegin and cend a different one.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t begin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_begin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t end() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_end(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t cbegin() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_cbegin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t cend() {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_cend(swigCPtr), true);
        }

        public void Init(gp.gp_XYZ theValue) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Init(swigCPtr, gp.gp_XYZ.getCPtr(theValue));
            // Any native error raised by Init is pending at this point and is rethrown as a
            // managed exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Size, Length, Lower and Upper each return the native int without a pending-exception
        /// check.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Size(swigCPtr);
        }

        public int Length() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Length(swigCPtr);
        }

        public int Lower() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Lower(swigCPtr);
        }

        public int Upper() {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Upper(swigCPtr);
        }

        public bool IsDeletable() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_IsDeletable(swigCPtr);
            return ret;
        }

        public bool IsAllocated() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_IsAllocated(swigCPtr);
            return ret;
        }

        public gp.gp_XYZ First() {
            // The returned wrapper gets ownership true, while ChangeFirst passes false along with
            // this array.
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_First(swigCPtr), true);
        }

        public gp.gp_XYZ.CRef ChangeFirst() {
            // A non-owning element wrapper, so disposing it frees nothing native; it is handed
            // this array and wrapped in a CRef.
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeFirst(swigCPtr), false, this));
        }

        public gp.gp_XYZ Last() {
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Last(swigCPtr), true);
        }

        public gp.gp_XYZ.CRef ChangeLast() {
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeLast(swigCPtr), false, this));
        }

        public gp.gp_XYZ Value(int theIndex) {
            // theIndex goes to native code as passed, without a range check in managed code.
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_Value(swigCPtr, theIndex), true);
        }

        public gp.gp_XYZ.CRef ChangeValue(int theIndex) {
            // Follows ChangeFirst for the element at theIndex: ownership false, this array
            // supplied, result wrapped in a CRef.
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_ChangeValue(swigCPtr, theIndex), false, this));
        }

        public void SetValue(int theIndex, gp.gp_XYZ theItem) {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXYZ_SetValue(swigCPtr, theIndex, gp.gp_XYZ.getCPtr(theItem));
            // Like Init, a native failure during the store surfaces here as a managed exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
