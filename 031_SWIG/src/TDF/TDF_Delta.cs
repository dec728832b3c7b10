/*
 * Wraps a native delta that exposes a begin and end time, a name and a list of labels, each read
 * or written through one P/Invoke call. TDF_Data.Undo takes and returns these objects, and
 * TDF_Data.IsApplicable takes one as its argument. Dispose deletes the native delta only when this
 * wrapper owns it, then hands off to the MMgt_TShared base.
 */
namespace TDF
{
    public class TDF_Delta : MMgt.MMgt_TShared
    {
        internal TDF_Delta(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public override void Dispose()
        {
            lock (this)
            {
                // These are the inherited fields, so base.Dispose, called last, sees them already
                // cleared.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Delta(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public TDF_Delta() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Delta(), true) {
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_IsEmpty(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The time is passed as a plain int, and no pending-exception check follows the call.
        /// </summary>
        public bool IsApplicable(int aCurrentTime) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_IsApplicable(swigCPtr, aCurrentTime);
            return ret;
        }

        public int BeginTime() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_BeginTime(swigCPtr);
            return ret;
        }

        public int EndTime() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_EndTime(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes a list supplied by the caller and returns nothing, so any result reaches the
        /// caller only through that list.
        /// </summary>
        public void Labels(SWIG.SWIGTYPE_p_TDF_LabelList aLabelList) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Labels(swigCPtr, SWIG.SWIGTYPE_p_TDF_LabelList.getCPtr(aLabelList));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call returns a new owning string wrapper.
        /// </summary>
        public TCollection.TCollection_ExtendedString Name() {
            TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Name(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The string is passed by its native pointer, and a pending native exception is rethrown
        /// here.
        /// </summary>
        public void SetName(TCollection.TCollection_ExtendedString theName) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_SetName(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike TDF_Data.Dump and TDF_DataSet.Dump, this returns nothing, so further writes
        /// cannot be chained on the stream.
        /// </summary>
        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream OS) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_get_type_name();
            return ret;
        }

        /// <summary>
        /// Wraps the native cast result in a new owning TDF_Delta.
        /// </summary>
        public static TDF_Delta DownCast(Standard.Standard_Transient T) {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
