/*
 * Wraps a native block-insert entity that is reached only through the handle in swigCPtr. Each
 * accessor forwards to a matching OCCwrapCSharpPINVOKE entry point, so the data lives on the
 * native side and this object holds only the handle. The public constructor asks the native layer
 * for a new object and takes ownership of it. The internal constructor lets DownCast adopt an
 * existing pointer with a chosen ownership flag. Setters that take wrapper objects pass those
 * objects' raw pointers and then rethrow any exception the native call left pending; the int and
 * double accessors skip that check.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG
{
    public class DxfEnt_Insert : DxfSection_Entity
    {
        internal DxfEnt_Insert(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// The lock makes concurrent Dispose calls run one at a time. swigCMemOwn is cleared before
        /// delete_DxfEnt_Insert, so a second call finds nothing to free. The handle is zeroed in
        /// both branches, so a wrapper that never owned the memory also stops referring to it. The
        /// base class's Dispose then runs as well.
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
                        OCCwrapCSharpPINVOKE.delete_DxfEnt_Insert(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// new_DxfEnt_Insert yields a fresh native object, and passing true marks this wrapper as
        /// the one whose Dispose deletes it.
        /// </summary>
        public DxfEnt_Insert() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Insert(), true)
        {
        }

        public int GetAttrFollowFlag()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetAttrFollowFlag(swigCPtr);
        }

        public void SetAttrFollowFlag(int aAttrFollowFlag)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetAttrFollowFlag(swigCPtr, aAttrFollowFlag);
        }

        public TCollection.TCollection_HAsciiString GetBlockName()
        {
            // The string wrapper is built with cMemoryOwn set to true, so the returned object, not
            // this entity, is marked as owning the returned pointer.
            return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetBlockName(swigCPtr), true);
        }

        public void SetBlockName(TCollection.TCollection_HAsciiString aBlockName)
        {
            // Standard_Transient.getCPtr unwraps the string to its raw handle. Any exception the
            // native setter left pending is rethrown here, so a failed set surfaces as a .NET
            // exception.
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetBlockName(swigCPtr, Standard.Standard_Transient.getCPtr(aBlockName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_XYZ GetInsertionPoint()
        {
            // A new gp_XYZ wrapper is created on each call and marked as owning the returned
            // pointer, so repeated calls give separate wrapper objects.
            return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetInsertionPoint(swigCPtr), true);
        }

        public void SetInsertionPoint(gp.gp_XYZ aInsertionPoint)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetInsertionPoint(swigCPtr, gp.gp_XYZ.getCPtr(aInsertionPoint));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetXScaleFactor()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetXScaleFactor(swigCPtr);
        }

        public void SetXScaleFactor(double aXScaleFactor)
        {
            // Scale factors are passed through unchecked, so zero or negative values reach the
            // native object unchanged; the same holds for the Y and Z factors and the rotation
            // angle.
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetXScaleFactor(swigCPtr, aXScaleFactor);
        }

        public double GetYScaleFactor()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetYScaleFactor(swigCPtr);
        }

        public void SetYScaleFactor(double aYScaleFactor)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetYScaleFactor(swigCPtr, aYScaleFactor);
        }

        public double GetZScaleFactor()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetZScaleFactor(swigCPtr);
        }

        public void SetZScaleFactor(double aZScaleFactor)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetZScaleFactor(swigCPtr, aZScaleFactor);
        }

        public double GetRotationAngle()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetRotationAngle(swigCPtr);
        }

        public void SetRotationAngle(double aRotationAngle)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetRotationAngle(swigCPtr, aRotationAngle);
        }

        public int GetColumnCount()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetColumnCount(swigCPtr);
        }

        public void SetColumnCount(int aColumnCount)
        {
            // Counts and spacings are plain values with no range check on the C# side. For
            // example, a column count of 0 or -1 is sent to the native setter exactly as given.
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetColumnCount(swigCPtr, aColumnCount);
        }

        public int GetRowCount()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetRowCount(swigCPtr);
        }

        public void SetRowCount(int aRowCount)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetRowCount(swigCPtr, aRowCount);
        }

        public double GetColumnSpacing()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetColumnSpacing(swigCPtr);
        }

        public void SetColumnSpacing(double aColumnSpacing)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetColumnSpacing(swigCPtr, aColumnSpacing);
        }

        public double GetRowSpacing()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetRowSpacing(swigCPtr);
        }

        public void SetRowSpacing(double aRowSpacing)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetRowSpacing(swigCPtr, aRowSpacing);
        }

        public gp.gp_XYZ GetExtrusionDir()
        {
            return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Insert_GetExtrusionDir(swigCPtr), true);
        }

        public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Insert_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            // Static, so it needs no instance. It returns whatever name string the native layer
            // reports for this type.
            return OCCwrapCSharpPINVOKE.DxfEnt_Insert_get_type_name();
        }

        public static DxfEnt_Insert DownCast(Standard.Standard_Transient T)
        {
            // The result is marked as owning, so the Dispose above calls delete_DxfEnt_Insert on
            // the pointer returned by the cast. If the cast yields a zero pointer, a wrapper is
            // still returned, and its Dispose skips deletion because the handle check fails.
            DxfEnt_Insert ret = new DxfEnt_Insert(OCCwrapCSharpPINVOKE.DxfEnt_Insert_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
