/*
 * Wraps a native object that pairs a name string with a sequence of groups, both read and written
 * through OCCwrapCSharpPINVOKE. Both getters return new owning wrappers, and both setters check
 * for a pending native exception after passing the argument's handle.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfSection_AppData : Standard.Standard_Transient
    {
        internal DxfSection_AppData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Ownership is cleared before the native delete and the handle zeroed after it, so a
        /// repeated Dispose does nothing more; base.Dispose runs last inside the lock.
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
                        OCCwrapCSharpPINVOKE.delete_DxfSection_AppData(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfSection_AppData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_AppData(), true)
        {
        }

        public TCollection.TCollection_HAsciiString GetName()
        {
            // Each call returns a fresh owning TCollection_HAsciiString wrapper, so disposing it
            // runs a native delete on that wrapper's pointer.
            return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_AppData_GetName(swigCPtr), true);
        }

        public void SetName(TCollection.TCollection_HAsciiString aName)
        {
            // The name's handle is taken through Standard_Transient.getCPtr, whereas SetValue uses
            // the sequence type's own getCPtr.
            OCCwrapCSharpPINVOKE.DxfSection_AppData_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public DxfSection_HSequenceOfDxfGroup GetValue()
        {
            // Returns a new owning wrapper around the native sequence on every call.
            return new DxfSection_HSequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_AppData_GetValue(swigCPtr), true);
        }

        public void SetValue(DxfSection_HSequenceOfDxfGroup aValue)
        {
            OCCwrapCSharpPINVOKE.DxfSection_AppData_SetValue(swigCPtr, DxfSection_HSequenceOfDxfGroup.getCPtr(aValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfSection_AppData_get_type_name();
        }

        public static DxfSection_AppData DownCast(Standard.Standard_Transient T)
        {
            // Always wraps the cast result as an owner and throws a pending native exception
            // before returning it.
            DxfSection_AppData ret = new DxfSection_AppData(OCCwrapCSharpPINVOKE.DxfSection_AppData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
