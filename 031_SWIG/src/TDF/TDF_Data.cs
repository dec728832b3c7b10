/*
 * Wraps a native data object and reaches its root label, transaction and time counters, undo and
 * modification switch through one P/Invoke call each. It inherits its pointer and ownership flag
 * from MMgt_TShared and overrides Dispose to delete through its own native entry point before the
 * base disposes. Undo takes a TDF_Delta and returns a new owning TDF_Delta, so deltas pass both
 * into and out of this class. IsApplicable lets a caller query the native side about a delta
 * before passing it to Undo.
 */
namespace TDF
{
    public class TDF_Data : MMgt.MMgt_TShared
    {
        /// <summary>
        /// All pointer and ownership state lives in the base; this class adds no fields.
        /// </summary>
        internal TDF_Data(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public override void Dispose()
        {
            lock (this)
            {
                // These are the inherited swigCPtr and swigCMemOwn fields, so base.Dispose, called
                // last, sees them already cleared.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Data(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public TDF_Data() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Data(), true) {
        }

        /// <summary>
        /// Returns a new owning label wrapper on each call.
        /// </summary>
        public SWIG.SWIGTYPE_p_TDF_Label Root() {
            SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Root(swigCPtr), true);
            return ret;
        }

        public int Transaction() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Transaction(swigCPtr);
            return ret;
        }

        public int Time() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Time(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The delta is passed through Standard_Transient.getCPtr, the pointer accessor of a base
        /// class that TDF_Delta reaches through MMgt_TShared.
        /// </summary>
        public bool IsApplicable(TDF_Delta aDelta) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsApplicable(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Both overloads wrap the returned delta with ownership true; the one-argument form calls
        /// its own native entry point and does not pass a default value from here.
        /// </summary>
        public TDF_Delta Undo(TDF_Delta aDelta, bool withDelta) {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta), withDelta), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_Delta Undo(TDF_Delta aDelta) {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the native call runs; swigCPtr and the ownership flag stay as they are, so Dispose
        /// still follows its own logic afterward.
        /// </summary>
        public void Destroy() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Destroy(swigCPtr);
        }

        public bool NotUndoMode() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_NotUndoMode(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns a wrapper over the stream pointer from the native call without taking ownership,
        /// so disposing it deletes nothing.
        /// </summary>
        public SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Neither this call nor IsModificationAllowed checks for a pending native exception,
        /// unlike the calls that take object arguments.
        /// </summary>
        public void AllowModification(bool isAllowed) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Data_AllowModification(swigCPtr, isAllowed);
        }

        public bool IsModificationAllowed() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsModificationAllowed(swigCPtr);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_get_type_name();
            return ret;
        }

        /// <summary>
        /// Wraps whatever pointer the native cast returns in a new owning TDF_Data.
        /// </summary>
        public static TDF_Data DownCast(Standard.Standard_Transient T) {
            TDF_Data ret = new TDF_Data(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
