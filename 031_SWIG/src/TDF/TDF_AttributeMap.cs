/*
 * Wraps a native map of attribute handles and forwards each operation through P/Invoke, holding
 * the native pointer in swigCPtr. The constructor gives the NCollection base an upcast pointer and
 * keeps the original pointer here, so this class and its base each hold a handle. Dispose clears
 * the ownership flag and the handle before it calls the base's Dispose. After each native call
 * that can raise, a pending native exception is rethrown on the managed side. Results wrapped with
 * a false ownership flag are wrappers whose disposal deletes nothing.
 */
namespace TDF
{
    public class TDF_AttributeMap : NCollection.NCollection_BaseMap
    {
        /// <summary>
        /// Native pointer for this class, separate from the upcast pointer the base receives; the
        /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal TDF_AttributeMap(System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null map becomes a zero handle, so passing null to Exchange, Assign or Intersection
        /// hands the native side a null pointer instead of throwing here.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(TDF_AttributeMap obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~TDF_AttributeMap()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock serializes concurrent Dispose calls; after the first one, the zeroed handle
            // makes later calls skip the delete.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete so a repeated call cannot delete
                        // the same native map twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeMap(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Each call returns a new owning iterator wrapper that deletes its own native iterator
        /// when disposed; cend works the same way.
        /// </summary>
        public new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t cbegin() {
            SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_cbegin(swigCPtr), true);
            return ret;
        }

        public new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t cend() {
            SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__forward_iterator_tag_NCollection_MapT_handleT_TDF_Attribute_t_TColStd_MapTransientHasher_t__Iterator_handleT_TDF_Attribute_t_true_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_cend(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Only the native call runs here; the handle and ownership flag of both wrappers stay
        /// unchanged.
        /// </summary>
        public void Exchange(TDF_AttributeMap theOther) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Exchange(swigCPtr, TDF_AttributeMap.getCPtr(theOther));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The result is wrapped with ownership false, so disposing it never deletes the native map
        /// it points to.
        /// </summary>
        public new TDF_AttributeMap Assign(TDF_AttributeMap theOther) {
            TDF_AttributeMap ret = new TDF_AttributeMap(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Assign(swigCPtr, TDF_AttributeMap.getCPtr(theOther)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new void ReSize(int N) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_ReSize(swigCPtr, N);
        }

        public new bool Add(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t K) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Add(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(K));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the pointer the native call returns without taking ownership, so disposing the
        /// result deletes nothing.
        /// </summary>
        public new SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t Added(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t K) {
            SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t ret = new SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Added(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(K)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new bool Remove(SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t K) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Remove(swigCPtr, SWIG.SWIGTYPE_p_handleT_TDF_Attribute_t.getCPtr(K));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three Clear overloads reach three separate native entry points, and C# overload
        /// resolution picks one from the argument list.
        /// </summary>
        public new void Clear(bool doReleaseMemory) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_0(swigCPtr, doReleaseMemory);
        }

        public new void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_1(swigCPtr);
        }

        public new void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public new int Size() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Size(swigCPtr);
            return ret;
        }

        /// <summary>
        /// This map is the receiver of the native call, and a null argument reaches native code as
        /// a zero pointer.
        /// </summary>
        public void Intersection(TDF_AttributeMap theLeft, TDF_AttributeMap theRight) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Intersection(swigCPtr, TDF_AttributeMap.getCPtr(theLeft), TDF_AttributeMap.getCPtr(theRight));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
