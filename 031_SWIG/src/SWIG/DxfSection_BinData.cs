/*
 * Wraps a native object whose single value is a sequence of strings, handled as an opaque
 * SWIGTYPE_p_ pointer wrapper and read and written through OCCwrapCSharpPINVOKE.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfSection_BinData : Standard.Standard_Transient
    {
        internal DxfSection_BinData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Clears ownership before the native delete and zeroes the handle afterwards, so disposing
        /// twice is harmless; base.Dispose runs last inside the lock.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_DxfSection_BinData(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfSection_BinData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_BinData(), true)
        {
        }

        public SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString GetValue()
        {
            // The getter wraps its result with ownership true, unlike the section-name and
            // byte-array getters of DxfSection_AcDsRecord, so disposing this wrapper runs a native
            // delete on its pointer.
            return new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.DxfSection_BinData_GetValue(swigCPtr), true);
        }

        public void SetValue(SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString aValue)
        {
            // The sequence is passed through the opaque wrapper's getCPtr, and any pending native
            // exception is thrown after the call.
            OCCwrapCSharpPINVOKE.DxfSection_BinData_SetValue(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(aValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfSection_BinData_get_type_name();
        }

        public static DxfSection_BinData DownCast(Standard.Standard_Transient T)
        {
            // Wraps the cast result as an owner and throws a pending native exception before
            // returning it.
            DxfSection_BinData ret = new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfSection_BinData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
