/*
 * Exposes a native writer that is built around a DxfSection_Model; each Write call forwards a
 * SWIGTYPE_p_Standard_OStream handle, an integer theGroup and one value of a given kind to
 * OCCwrapCSharpPINVOKE. The managed class keeps only the inherited handle and ownership flag, so
 * the model, status, version and current object are held natively and read back through plain
 * getters. Every Write and setter that passes a handle or value checks for a pending native
 * exception and throws it. Point-like values and objects are passed by the handle of their managed
 * wrapper through getCPtr.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfFile_FileWriter : Standard.Standard_Transient
    {
        internal DxfFile_FileWriter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Ownership is cleared before the native delete and the handle zeroed afterwards, so
        /// repeated Dispose calls are harmless; base.Dispose then runs while the lock is still
        /// held.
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
                        OCCwrapCSharpPINVOKE.delete_DxfFile_FileWriter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The native writer is created and owned before the body runs, so a pending exception from
        /// creation is thrown from this constructor after the wrapper already exists.
        /// </summary>
        public DxfFile_FileWriter(DxfSection_Model theModel) : this(OCCwrapCSharpPINVOKE.new_DxfFile_FileWriter(Standard.Standard_Transient.getCPtr(theModel)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theGroup and theValue are passed unchanged with no range or format checks in managed
        /// code, so any validation happens natively and shows up only through the pending-exception
        /// check.
        /// </summary>
        public void WriteInteger(SWIGTYPE_p_Standard_OStream theStream, int theGroup, int theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteInteger(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, theValue);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WriteBoolean(SWIGTYPE_p_Standard_OStream theStream, int theGroup, bool theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteBoolean(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, theValue);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the same int arguments as WriteInteger; only the native entry point differs, so
        /// the choice between the two decides how the value is written.
        /// </summary>
        public void WriteHex(SWIGTYPE_p_Standard_OStream theStream, int theGroup, int theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteHex(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, theValue);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WriteReal(SWIGTYPE_p_Standard_OStream theStream, int theGroup, double theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteReal(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, theValue);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WriteString(SWIGTYPE_p_Standard_OStream theStream, int theGroup, string theValue)
        {
            // The string is marshalled as given; nothing in managed code trims or checks it.
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteString(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, theValue);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WritePnt(SWIGTYPE_p_Standard_OStream theStream, int theGroup, gp.gp_Pnt theValue)
        {
            // The point is passed by the handle of its gp wrapper via getCPtr; WriteXYZ and
            // WriteXY do the same for their types.
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WritePnt(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, gp.gp_Pnt.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WriteXYZ(SWIGTYPE_p_Standard_OStream theStream, int theGroup, gp.gp_XYZ theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteXYZ(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, gp.gp_XYZ.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void WriteXY(SWIGTYPE_p_Standard_OStream theStream, int theGroup, gp.gp_XY theValue)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteXY(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, gp.gp_XY.getCPtr(theValue));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike the other Write calls it takes no group argument; the object handle is obtained
        /// through Standard_Transient.getCPtr.
        /// </summary>
        public void WriteObject(SWIGTYPE_p_Standard_OStream theStream, DxfSection_Object obj)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteObject(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), Standard.Standard_Transient.getCPtr(obj));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The data is a TCollection_HAsciiString passed by handle together with a group value,
        /// whereas ReadSatData on the reader returns an opaque pointer wrapper.
        /// </summary>
        public void WriteSatData(SWIGTYPE_p_Standard_OStream theStream, int theGroup, TCollection.TCollection_HAsciiString theSatData)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_WriteSatData(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theGroup, Standard.Standard_Transient.getCPtr(theSatData));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetModel(DxfSection_Model theModel)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_SetModel(swigCPtr, Standard.Standard_Transient.getCPtr(theModel));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the native model as a new owning DxfSection_Model wrapper.
        /// </summary>
        public DxfSection_Model GetModel()
        {
            return new DxfSection_Model(OCCwrapCSharpPINVOKE.DxfFile_FileWriter_GetModel(swigCPtr), true);
        }

        /// <summary>
        /// GetStatus and GetVersion are plain value queries with no pending-exception check.
        /// </summary>
        public bool GetStatus()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileWriter_GetStatus(swigCPtr);
        }

        public int GetVersion()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileWriter_GetVersion(swigCPtr);
        }

        public void SetCurrentObject(DxfSection_Object theCurrentObject)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_SetCurrentObject(swigCPtr, Standard.Standard_Transient.getCPtr(theCurrentObject));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public DxfSection_Object GetCurrentObject()
        {
            return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfFile_FileWriter_GetCurrentObject(swigCPtr), true);
        }

        /// <summary>
        /// The messages are marshalled directly and no pending exception is checked after SendFail
        /// or SendWarning.
        /// </summary>
        public void SendFail(string theMess)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_SendFail(swigCPtr, theMess);
        }

        public void SendWarning(string theMess)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileWriter_SendWarning(swigCPtr, theMess);
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileWriter_get_type_name();
        }

        public static DxfFile_FileWriter DownCast(Standard.Standard_Transient T)
        {
            // The cast result is always wrapped as an owner, and a pending native exception is
            // thrown before it is returned.
            DxfFile_FileWriter ret = new DxfFile_FileWriter(OCCwrapCSharpPINVOKE.DxfFile_FileWriter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
