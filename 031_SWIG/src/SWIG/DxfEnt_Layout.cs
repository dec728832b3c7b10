/*
 * Wraps a native layout entity through swigCPtr. Every property is a separate OCCwrapCSharpPINVOKE
 * call: plot settings, two strings, flags and a tab order, 2D limits, 3D extents and base point,
 * an elevation, a UCS origin with X and Y axes, and several integer IDs. Getters that return
 * objects build a new wrapper marked as owning each returned pointer. Setters that take objects
 * unwrap them with getCPtr and rethrow any exception the native side left pending. Dispose frees
 * the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG
{
    public class DxfEnt_Layout : DxfSection_NgEntity
    {
        internal DxfEnt_Layout(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// The lock serializes Dispose calls. Because swigCMemOwn is cleared before
        /// delete_DxfEnt_Layout, a second call skips the delete. The handle is zeroed even for a
        /// non-owning wrapper, so later accessors no longer reach the native object through it.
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
                        OCCwrapCSharpPINVOKE.delete_DxfEnt_Layout(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public DxfEnt_Layout() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Layout(), true)
        {
        }

        public DxfEnt_PlotSettingsData GetPlotSettings()
        {
            // Each call returns a new DxfEnt_PlotSettingsData wrapper marked as owning the
            // returned pointer, so two calls give two distinct wrapper objects.
            return new DxfEnt_PlotSettingsData(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetPlotSettings(swigCPtr), true);
        }

        public void SetPlotSettings(DxfEnt_PlotSettingsData aPlotSettings)
        {
            // The plot settings are unwrapped through Standard_Transient.getCPtr, like the string
            // setters below, and any pending native exception is rethrown afterwards.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetPlotSettings(swigCPtr, Standard.Standard_Transient.getCPtr(aPlotSettings));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString GetSubclassMarker2()
        {
            return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetSubclassMarker2(swigCPtr), true);
        }

        public void SetSubclassMarker2(TCollection.TCollection_HAsciiString aSubclassMarker2)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetSubclassMarker2(swigCPtr, Standard.Standard_Transient.getCPtr(aSubclassMarker2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString GetLayoutName()
        {
            return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetLayoutName(swigCPtr), true);
        }

        public void SetLayoutName(TCollection.TCollection_HAsciiString aLayoutName)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetLayoutName(swigCPtr, Standard.Standard_Transient.getCPtr(aLayoutName));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetFlag()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetFlag(swigCPtr);
        }

        public void SetFlag(int aFlag)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetFlag(swigCPtr, aFlag);
        }

        public int GetTabOrder()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetTabOrder(swigCPtr);
        }

        public void SetTabOrder(int aTabOrder)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetTabOrder(swigCPtr, aTabOrder);
        }

        public gp.gp_XY GetMinimumLimits()
        {
            // Limits travel as gp_XY values, while the extents and base point below use gp_Pnt, so
            // only the limits are two-dimensional here.
            return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetMinimumLimits(swigCPtr), true);
        }

        public void SetMinimumLimits(gp.gp_XY aMinimumLimits)
        {
            // The minimum and maximum limits are set by separate calls, and nothing here checks
            // that the minimum stays below the maximum; the same applies to the extents.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetMinimumLimits(swigCPtr, gp.gp_XY.getCPtr(aMinimumLimits));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_XY GetMaximumLimits()
        {
            return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetMaximumLimits(swigCPtr), true);
        }

        public void SetMaximumLimits(gp.gp_XY aMaximumLimits)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetMaximumLimits(swigCPtr, gp.gp_XY.getCPtr(aMaximumLimits));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_Pnt GetInsertionBasePoint()
        {
            return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetInsertionBasePoint(swigCPtr), true);
        }

        public void SetInsertionBasePoint(gp.gp_Pnt aInsertionBasePoint)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetInsertionBasePoint(swigCPtr, gp.gp_Pnt.getCPtr(aInsertionBasePoint));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_Pnt GetMinimumExtents()
        {
            return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetMinimumExtents(swigCPtr), true);
        }

        public void SetMinimumExtents(gp.gp_Pnt aMinimumExtents)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetMinimumExtents(swigCPtr, gp.gp_Pnt.getCPtr(aMinimumExtents));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_Pnt GetMaximumExtents()
        {
            return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetMaximumExtents(swigCPtr), true);
        }

        public void SetMaximumExtents(gp.gp_Pnt aMaximumExtents)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetMaximumExtents(swigCPtr, gp.gp_Pnt.getCPtr(aMaximumExtents));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetElevation()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetElevation(swigCPtr);
        }

        public void SetElevation(double aElevation)
        {
            // Elevation is a plain double passed straight through with no check.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetElevation(swigCPtr, aElevation);
        }

        public gp.gp_Pnt GetUCSOrigin()
        {
            return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetUCSOrigin(swigCPtr), true);
        }

        public void SetUCSOrigin(gp.gp_Pnt aUCSOrigin)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetUCSOrigin(swigCPtr, gp.gp_Pnt.getCPtr(aUCSOrigin));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_XYZ GetXAxis()
        {
            return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetXAxis(swigCPtr), true);
        }

        public void SetXAxis(gp.gp_XYZ aXAxis)
        {
            // The UCS origin and the two axes are set independently. This wrapper does not
            // normalize the axes or keep them perpendicular, so it passes them to the native side
            // exactly as given.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetXAxis(swigCPtr, gp.gp_XYZ.getCPtr(aXAxis));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_XYZ GetYAxis()
        {
            return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetYAxis(swigCPtr), true);
        }

        public void SetYAxis(gp.gp_XYZ aYAxis)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetYAxis(swigCPtr, gp.gp_XYZ.getCPtr(aYAxis));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetOrthographicType()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetOrthographicType(swigCPtr);
        }

        public void SetOrthographicType(int aOrthographicType)
        {
            // Like the flag and tab order, this int is passed through unchanged with no range
            // check in this wrapper.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetOrthographicType(swigCPtr, aOrthographicType);
        }

        public int GetPaperID()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetPaperID(swigCPtr);
        }

        public void SetPaperID(int aPaperID)
        {
            // The paper, viewport and UCS table IDs are stored as plain ints. No lookup or
            // validation happens here, so an ID that matches nothing is still accepted.
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetPaperID(swigCPtr, aPaperID);
        }

        public int GetViewportID()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetViewportID(swigCPtr);
        }

        public void SetViewportID(int aViewportID)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetViewportID(swigCPtr, aViewportID);
        }

        public int GetUCSTableRecID()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetUCSTableRecID(swigCPtr);
        }

        public void SetUCSTableRecID(int aUCSTableRecID)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetUCSTableRecID(swigCPtr, aUCSTableRecID);
        }

        public int GetBaseUCSTableRecID()
        {
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_GetBaseUCSTableRecID(swigCPtr);
        }

        public void SetBaseUCSTableRecID(int aBaseUCSTableRecID)
        {
            OCCwrapCSharpPINVOKE.DxfEnt_Layout_SetBaseUCSTableRecID(swigCPtr, aBaseUCSTableRecID);
        }

        public static string get_type_name()
        {
            // Static, so it needs no instance. It returns the type name string reported by the
            // native layer.
            return OCCwrapCSharpPINVOKE.DxfEnt_Layout_get_type_name();
        }

        public static DxfEnt_Layout DownCast(Standard.Standard_Transient T)
        {
            // The cast wrapper is marked as owning, so its Dispose calls delete_DxfEnt_Layout. If
            // the cast returns a zero pointer, the wrapper still exists, but its Dispose finds a
            // zero handle and does nothing.
            DxfEnt_Layout ret = new DxfEnt_Layout(OCCwrapCSharpPINVOKE.DxfEnt_Layout_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
