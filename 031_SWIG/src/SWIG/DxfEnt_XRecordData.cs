/*
 * Wraps a native record object whose handle is kept in the inherited swigCPtr, and forwards an
 * integer cloning flag and a DxfSection_HSequenceOfDxfGroup to native getters and setters in
 * OCCwrapCSharpPINVOKE. A record made by the public constructor owns its native object and frees
 * it in Dispose.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfEnt_XRecordData : Standard.Standard_Transient
    {
        internal DxfEnt_XRecordData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Clears swigCMemOwn before the native delete and then zeroes the handle, so a second
        /// Dispose skips the whole block and cannot free the object twice.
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
                        OCCwrapCSharpPINVOKE.delete_DxfEnt_XRecordData(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfEnt_XRecordData() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_XRecordData(), true)
        {
        }

        public int GetCloningFlag()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_GetCloningFlag(swigCPtr);
        }

        public void SetCloningFlag(int aCloningFlag)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_SetCloningFlag(swigCPtr, aCloningFlag);
        }

        public DxfSection_HSequenceOfDxfGroup GetData()
        {
            // Each call builds a fresh wrapper with ownership set to true, so disposing that
            // wrapper runs its own native delete on the pointer it received.
            return new DxfSection_HSequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_GetData(swigCPtr), true);
        }

        public void SetData(DxfSection_HSequenceOfDxfGroup aData)
        {
            // The native setter can leave a pending exception instead of throwing across the
            // boundary; checking right after the call raises it as a managed exception before the
            // method returns.
            OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_SetData(swigCPtr, DxfSection_HSequenceOfDxfGroup.getCPtr(aData));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_get_type_name();
        }

        public static DxfEnt_XRecordData DownCast(Standard.Standard_Transient T)
        {
            // The result is always wrapped as an owner, whatever pointer the native cast gives
            // back, and any pending native exception is thrown before the wrapper is returned.
            DxfEnt_XRecordData ret = new DxfEnt_XRecordData(OCCwrapCSharpPINVOKE.DxfEnt_XRecordData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
