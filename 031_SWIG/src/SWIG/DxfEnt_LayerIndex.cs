/*
 * Wraps a native layer-index entity through swigCPtr. It exposes a double time stamp, a sequence
 * of layer names, a sequence of integer buffer references and an entry count, each forwarded to
 * its own OCCwrapCSharpPINVOKE call. The public constructor and DownCast mark the wrapper as owner
 * of the native pointer, and Dispose frees it once and then zeroes the handle. Setters that take
 * sequence wrappers check for a pending native exception; the scalar accessors do not.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG
{
    public class DxfEnt_LayerIndex : DxfSection_NgEntity
    {
        internal DxfEnt_LayerIndex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// swigCMemOwn is cleared before delete_DxfEnt_LayerIndex, so a repeated or concurrent
        /// Dispose, which the lock serializes, never deletes twice.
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
                        OCCwrapCSharpPINVOKE.delete_DxfEnt_LayerIndex(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfEnt_LayerIndex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_LayerIndex(), true)
        {
        }

        public double GetTimeStamp()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_GetTimeStamp(swigCPtr);
        }

        public void SetTimeStamp(double aTimeStamp)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_SetTimeStamp(swigCPtr, aTimeStamp);
        }

        public SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString GetLayerName()
        {
            // Each call builds a new wrapper marked as owning the returned handle pointer,
            // separate from any earlier wrapper obtained the same way.
            return new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_GetLayerName(swigCPtr), true);
        }

        public void SetLayerName(SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString aLayerName)
        {
            // The raw pointer of the sequence wrapper is passed, and any exception left pending by
            // the native setter is rethrown before returning.
            OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_SetLayerName(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(aLayerName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetIDBufferRef()
        {
            return new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_GetIDBufferRef(swigCPtr), true);
        }

        public void SetIDBufferRef(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aIDBufferRef)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_SetIDBufferRef(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aIDBufferRef));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetIDBuffErentriesNum()
        {
            // This wrapper does not tie this count to the sequence passed to SetIDBufferRef. Each
            // value is sent separately to the native side, so a caller changing one must set the
            // other itself.
            return OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_GetIDBuffErentriesNum(swigCPtr);
        }

        public void SetIDBuffErentriesNum(int aIDBuffErentriesNum)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_SetIDBuffErentriesNum(swigCPtr, aIDBuffErentriesNum);
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_get_type_name();
        }

        public static DxfEnt_LayerIndex DownCast(Standard.Standard_Transient T)
        {
            // The result is marked as owning its pointer, so its Dispose calls
            // delete_DxfEnt_LayerIndex. A zero result still yields a wrapper whose Dispose skips
            // the delete.
            DxfEnt_LayerIndex ret = new DxfEnt_LayerIndex(OCCwrapCSharpPINVOKE.DxfEnt_LayerIndex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
