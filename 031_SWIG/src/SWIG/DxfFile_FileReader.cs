/*
 * Exposes a native reader to managed code: every method forwards to an OCCwrapCSharpPINVOKE entry
 * point with this object's handle and, for the reading calls, the handle of a
 * SWIGTYPE_p_Standard_IStream wrapper. The class keeps no managed state beyond the inherited
 * handle and ownership flag, so the current code and line, status, model, current object and
 * delimiter are all held natively between calls. Typed reads return either a plain value or a
 * newly built owning wrapper. After each call that takes a stream or a handle argument, a pending
 * native exception is checked and thrown.
 */
namespace SWIG
{
    using System;
    using System.Runtime.InteropServices;

    public class DxfFile_FileReader : Standard.Standard_Transient
    {
        internal DxfFile_FileReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Same teardown order as the other wrappers: ownership is dropped before the native
        /// delete, the handle is zeroed, finalization is suppressed, and only then does
        /// base.Dispose run, still inside the lock.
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
                        OCCwrapCSharpPINVOKE.delete_DxfFile_FileReader(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The chained constructor creates the native reader and makes this wrapper its owner
        /// before the body runs, so the pending-exception check comes afterwards and a creation
        /// failure surfaces as a throw from this constructor.
        /// </summary>
        public DxfFile_FileReader(Interface.Interface_InterfaceModel theModel) : this(OCCwrapCSharpPINVOKE.new_DxfFile_FileReader(Standard.Standard_Transient.getCPtr(theModel)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Next is the only call among Next, More, GetCode, GetCurrentLine, GetStatus and PushBack
        /// that takes the stream, and the only one of them that checks for a pending exception.
        /// </summary>
        public void Next(SWIGTYPE_p_Standard_IStream theStream)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_Next(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native result directly with no pending-exception check, so no native error
        /// is raised here.
        /// </summary>
        public bool More()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_More(swigCPtr);
        }

        public int GetCode()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_GetCode(swigCPtr);
        }

        public int GetCurrentLine()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_GetCurrentLine(swigCPtr);
        }

        public bool GetStatus()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_GetStatus(swigCPtr);
        }

        /// <summary>
        /// Takes no stream and returns nothing, so whatever it changes lives in the native reader
        /// and is seen only through later calls on this same instance.
        /// </summary>
        public void PushBack()
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_PushBack(swigCPtr);
        }

        /// <summary>
        /// The pending-exception check runs before the value is returned, so a native failure
        /// throws instead of handing back a value; ReadBoolean, ReadHex and ReadReal follow the
        /// same order.
        /// </summary>
        public int ReadInteger(SWIGTYPE_p_Standard_IStream theStream)
        {
            int ret = OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadInteger(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ReadBoolean(SWIGTYPE_p_Standard_IStream theStream)
        {
            bool ret = OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadBoolean(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int ReadHex(SWIGTYPE_p_Standard_IStream theStream)
        {
            int ret = OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadHex(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double ReadReal(SWIGTYPE_p_Standard_IStream theStream)
        {
            double ret = OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadReal(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TCollection.TCollection_HAsciiString ReadString(SWIGTYPE_p_Standard_IStream theStream)
        {
            // The owning wrapper is built before the exception check, so on a pending native
            // exception it is created and then dropped without being returned.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadString(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp.gp_Pnt ReadPnt(SWIGTYPE_p_Standard_IStream theStream)
        {
            // Point and coordinate reads each return a new owning gp wrapper around the native
            // result, one fresh wrapper per call.
            gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadPnt(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp.gp_XYZ ReadXYZ(SWIGTYPE_p_Standard_IStream theStream)
        {
            gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadXYZ(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp.gp_XY ReadXY(SWIGTYPE_p_Standard_IStream theStream)
        {
            gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadXY(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public DxfSection_DxfGroup ReadDxfGroup(SWIGTYPE_p_Standard_IStream theStream)
        {
            DxfSection_DxfGroup ret = new DxfSection_DxfGroup(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadDxfGroup(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SWIGTYPE_p_Handle_AcisData_AcisModel ReadSatData(SWIGTYPE_p_Standard_IStream theStream)
        {
            // The result is an opaque SWIGTYPE_p_ pointer wrapper; it can be passed back to native
            // calls but offers no typed access in managed code.
            SWIGTYPE_p_Handle_AcisData_AcisModel ret = new SWIGTYPE_p_Handle_AcisData_AcisModel(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadSatData(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public SWIGTYPE_p_Handle_TColStd_HArray1OfByte ReadBinData(SWIGTYPE_p_Standard_IStream theStream)
        {
            SWIGTYPE_p_Handle_TColStd_HArray1OfByte ret = new SWIGTYPE_p_Handle_TColStd_HArray1OfByte(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadBinData(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public DxfSection_Object ReadObject(SWIGTYPE_p_Standard_IStream theStream)
        {
            DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfFile_FileReader_ReadObject(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theStream)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetModel(Interface.Interface_InterfaceModel theModel)
        {
            // Replaces the model given to the constructor; the handle is taken through
            // Standard_Transient.getCPtr, so any subclass of Interface_InterfaceModel can be
            // passed.
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_SetModel(swigCPtr, Standard.Standard_Transient.getCPtr(theModel));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Interface.Interface_InterfaceModel GetModel()
        {
            // Each call wraps the native model as a new owner, so two calls give two separate
            // wrappers over whatever the native side returned.
            return new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.DxfFile_FileReader_GetModel(swigCPtr), true);
        }

        public void SetCurrentObject(DxfSection_Object theCurrentObject)
        {
            // The current object can be set from managed code and read back through
            // GetCurrentObject, which again returns a new owning wrapper on each call.
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_SetCurrentObject(swigCPtr, Standard.Standard_Transient.getCPtr(theCurrentObject));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public DxfSection_Object GetCurrentObject()
        {
            return new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfFile_FileReader_GetCurrentObject(swigCPtr), true);
        }

        public void SendFail(string theMess)
        {
            // The message is marshalled straight to the native side and no pending exception is
            // checked afterwards.
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_SendFail(swigCPtr, theMess);
        }

        public void SendWarning(string theMess)
        {
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_SendWarning(swigCPtr, theMess);
        }

        public void SetDelimiter(char theDelim)
        {
            // A single char crosses the boundary in each direction; how the delimiter is used
            // while reading is decided natively.
            OCCwrapCSharpPINVOKE.DxfFile_FileReader_SetDelimiter(swigCPtr, theDelim);
        }

        public char Delimiter()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_Delimiter(swigCPtr);
        }

        public static string get_type_name()
        {
            return OCCwrapCSharpPINVOKE.DxfFile_FileReader_get_type_name();
        }

        public static DxfFile_FileReader DownCast(Standard.Standard_Transient T)
        {
            // Wraps the native cast result as an owner and throws any pending native exception
            // before returning it.
            DxfFile_FileReader ret = new DxfFile_FileReader(OCCwrapCSharpPINVOKE.DxfFile_FileReader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
