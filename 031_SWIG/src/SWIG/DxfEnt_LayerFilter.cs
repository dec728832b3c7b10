/*
 * Wraps a native layer-filter entity through swigCPtr and forwards its single property, typed
 * SWIGTYPE_p_Handle_TColStd_HSequenceOfReal, to OCCwrapCSharpPINVOKE. The public constructor and
 * DownCast both mark the wrapper as owner, and Dispose frees the native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG
{
    public class DxfEnt_LayerFilter : DxfSection_NgEntity
    {
        internal DxfEnt_LayerFilter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Clearing swigCMemOwn before delete_DxfEnt_LayerFilter and zeroing the handle means
        /// repeated Dispose calls delete only once.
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
                        OCCwrapCSharpPINVOKE.delete_DxfEnt_LayerFilter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfEnt_LayerFilter() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_LayerFilter(), true)
        {
        }

        public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetLayerName()
        {
            return new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_LayerFilter_GetLayerName(swigCPtr), true);
        }

        public void SetLayerName(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aLayerName)
        {
            // getCPtr unwraps the sequence-handle wrapper. The pending-exception check turns any
            // error from the native setter into a thrown exception.
            OCCwrapCSharpPINVOKE.DxfEnt_LayerFilter_SetLayerName(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aLayerName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_LayerFilter_get_type_name();
        }

        public static DxfEnt_LayerFilter DownCast(Standard.Standard_Transient T)
        {
            // If the native cast returns a zero pointer, the returned wrapper's Dispose skips
            // deletion because its handle is zero.
            DxfEnt_LayerFilter ret = new DxfEnt_LayerFilter(OCCwrapCSharpPINVOKE.DxfEnt_LayerFilter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
