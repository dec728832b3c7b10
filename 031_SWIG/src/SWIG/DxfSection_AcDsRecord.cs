/*
 * Wraps a native record derived from DxfSection_Object that holds a sequence of section names, a
 * byte array and an integer entity handle, each read and written through OCCwrapCSharpPINVOKE. Its
 * two collection getters are the only getters in this document that wrap their result without
 * ownership, so those wrappers never delete what they point to.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfSection_AcDsRecord : DxfSection_Object
    {
        internal DxfSection_AcDsRecord(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// The handle and ownership flag are shared with the base class, so by the time
        /// base.Dispose runs it sees the handle already zeroed and ownership already cleared.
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
                        OCCwrapCSharpPINVOKE.delete_DxfSection_AcDsRecord(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfSection_AcDsRecord() : this(OCCwrapCSharpPINVOKE.new_DxfSection_AcDsRecord(), true)
        {
        }

        /// <summary>
        /// The result is wrapped with ownership false, so disposing it never calls a native delete
        /// on the sequence; the native object stays with this record.
        /// </summary>
        public SWIGTYPE_p_Handle_TColStd_HSequenceOfAsciiString GetSectionNames()
        {
            return new SWIGTYPE_p_Handle_TColStd_HSequenceOfAsciiString(OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_GetSectionNames(swigCPtr), false);
        }

        public void SetSectionNames(SWIGTYPE_p_Handle_TColStd_HSequenceOfAsciiString aNames)
        {
            OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_SetSectionNames(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfAsciiString.getCPtr(aNames));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Also wrapped with ownership false, like GetSectionNames, so the returned wrapper does
        /// not free the byte array.
        /// </summary>
        public SWIGTYPE_p_Handle_TColStd_HArray1OfByte GetData()
        {
            return new SWIGTYPE_p_Handle_TColStd_HArray1OfByte(OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_GetData(swigCPtr), false);
        }

        public void SetData(SWIGTYPE_p_Handle_TColStd_HArray1OfByte aData)
        {
            // The array handle comes from the opaque pointer wrapper's getCPtr, and a pending
            // native exception is thrown after the call.
            OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_SetData(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfByte.getCPtr(aData));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetEntityHandle()
        {
            return OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_GetEntityHandle(swigCPtr);
        }

        /// <summary>
        /// Passes a plain int and, unlike the setters that take a handle, checks for no pending
        /// exception.
        /// </summary>
        public void SetEntityHandle(int aHandle)
        {
            OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_SetEntityHandle(swigCPtr, aHandle);
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_get_type_name();
        }

        public static DxfSection_AcDsRecord DownCast(Standard.Standard_Transient T)
        {
            // Wraps the cast result as an owner and throws any pending native exception before
            // returning.
            DxfSection_AcDsRecord ret = new DxfSection_AcDsRecord(OCCwrapCSharpPINVOKE.DxfSection_AcDsRecord_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
