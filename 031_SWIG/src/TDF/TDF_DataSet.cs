/*
 * Wraps a native set of labels, attributes and root labels, and adds or queries each through its
 * own P/Invoke call. The Add and Contains methods pass the native pointers of managed wrappers and
 * then rethrow any pending native exception. Labels, Attributes and Roots return non-owning
 * wrappers, so disposing them never deletes native storage. Dispose deletes the native set only
 * when this wrapper owns it, then hands off to the MMgt_TShared base.
 */
namespace TDF
{
    public class TDF_DataSet : MMgt.MMgt_TShared
    {
        internal TDF_DataSet(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public override void Dispose()
        {
            lock (this)
            {
                // These fields are inherited, so clearing them here means base.Dispose, called
                // last, sees a zero handle and a false flag.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DataSet(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Public construction always produces an owning wrapper around a new native set.
        /// </summary>
        public TDF_DataSet() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DataSet(), true) {
        }

        /// <summary>
        /// Clear and IsEmpty make no pending-exception check.
        /// </summary>
        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Clear(swigCPtr);
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_IsEmpty(swigCPtr);
            return ret;
        }

        /// <summary>
        /// A label goes in through SWIGTYPE_p_TDF_Label.getCPtr, while AddAttribute and
        /// ContainsAttribute pass an attribute through Standard_Transient.getCPtr.
        /// </summary>
        public void AddLabel(SWIG.SWIGTYPE_p_TDF_Label aLabel) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddLabel(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ContainsLabel(SWIG.SWIGTYPE_p_TDF_Label aLabel) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsLabel(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Ownership is false, so disposing the returned wrapper deletes nothing; Attributes and
        /// Roots behave the same way.
        /// </summary>
        public SWIG.SWIGTYPE_p_TDF_LabelMap Labels() {
            SWIG.SWIGTYPE_p_TDF_LabelMap ret = new SWIG.SWIGTYPE_p_TDF_LabelMap(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Labels(swigCPtr), false);
            return ret;
        }

        public void AddAttribute(TDF_Attribute anAttribute) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ContainsAttribute(TDF_Attribute anAttribute) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns SWIGTYPE_p_TDF_AttributeMap, an opaque pointer wrapper, not the TDF_AttributeMap
        /// class, so that class's map methods cannot be called on the result.
        /// </summary>
        public SWIG.SWIGTYPE_p_TDF_AttributeMap Attributes() {
            SWIG.SWIGTYPE_p_TDF_AttributeMap ret = new SWIG.SWIGTYPE_p_TDF_AttributeMap(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Attributes(swigCPtr), false);
            return ret;
        }

        public void AddRoot(SWIG.SWIGTYPE_p_TDF_Label aLabel) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddRoot(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_TDF_LabelList Roots() {
            SWIG.SWIGTYPE_p_TDF_LabelList ret = new SWIG.SWIGTYPE_p_TDF_LabelList(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Roots(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Returns a wrapper over the stream from the native call whose disposal deletes nothing,
        /// which lets the caller chain further writes on it.
        /// </summary>
        public SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_get_type_name();
            return ret;
        }

        /// <summary>
        /// Wraps the native cast result in a new owning TDF_DataSet.
        /// </summary>
        public static TDF_DataSet DownCast(Standard.Standard_Transient T) {
            TDF_DataSet ret = new TDF_DataSet(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
