/*
 * Exposes a diameter dimension to C# by forwarding every call to a native object through the
 * static interop class, holding the native pointer in swigCPtr. A dimension is built from a circle
 * or a shape, each with an optional plane. The measured geometry can later be replaced with
 * SetMeasuredGeometry. Methods that return geometry or strings wrap the native result in a new
 * owning wrapper. Calls that can raise a native error check the pending-exception slot right after
 * the native call and rethrow the error as a managed exception.
 */
namespace AIS {
    using System;
    using System.Runtime.InteropServices;

    public class AIS_DiameterDimension : AIS_Dimension {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and
        /// every public constructor and DownCast pass true.
        /// </summary>
        internal AIS_DiameterDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            // Locking on the instance keeps two threads from both seeing a non-zero handle and
            // deleting the same native object twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the native delete, so a repeated
                        // Dispose cannot delete again even if the handle reset below were skipped.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_AIS_DiameterDimension(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip all native work; any
                    // method called after this passes a null handle to native code.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // The base class then releases whatever it tracks, after this level's native
                // object is gone.
                base.Dispose();
            }
        }

        /// <summary>
        /// The native constructor runs first and its pointer is handed to the internal constructor
        /// as owned; a native failure is reported only afterwards through the pending-exception
        /// check.
        /// </summary>
        public AIS_DiameterDimension(gp.gp_Circ theCircle) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_DiameterDimension__SWIG_0(gp.gp_Circ.getCPtr(theCircle)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public AIS_DiameterDimension(gp.gp_Circ theCircle, gp.gp_Pln thePlane) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_DiameterDimension__SWIG_1(gp.gp_Circ.getCPtr(theCircle), gp.gp_Pln.getCPtr(thePlane)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public AIS_DiameterDimension(TopoDS.TopoDS_Shape theShape) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_DiameterDimension__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public AIS_DiameterDimension(TopoDS.TopoDS_Shape theShape, gp.gp_Pln thePlane) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_DiameterDimension__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(theShape), gp.gp_Pln.getCPtr(thePlane)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_Circ Circle() {
            // The returned wrapper is marked as owning its native pointer, so disposing it frees
            // that native object independently of this dimension.
            gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_Circle(swigCPtr), true);
            return ret;
        }

        public gp.gp_Pnt AnchorPoint() {
            gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_AnchorPoint(swigCPtr), true);
            return ret;
        }

        public TopoDS.TopoDS_Shape Shape() {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_Shape(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// The circle and shape overloads reach separate native entry points, and each rethrows any
        /// native error right after the call.
        /// </summary>
        public void SetMeasuredGeometry(gp.gp_Circ theCircle) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, gp.gp_Circ.getCPtr(theCircle));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetMeasuredGeometry(TopoDS.TopoDS_Shape theShape) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// These overrides call diameter-specific native entry points instead of the AIS_Dimension
        /// ones, so a call made through a base-typed reference still reaches the diameter
        /// behaviour.
        /// </summary>
        public override TCollection.TCollection_AsciiString GetDisplayUnits() {
            TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_GetDisplayUnits(swigCPtr), true);
            return ret;
        }

        public override TCollection.TCollection_AsciiString GetModelUnits() {
            TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_GetModelUnits(swigCPtr), true);
            return ret;
        }

        public override void SetDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void SetModelUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void SetTextPosition(gp.gp_Pnt theTextPos) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(theTextPos));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override gp.gp_Pnt GetTextPosition() {
            gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_GetTextPosition(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Declared new because static members cannot be overridden; the name returned depends on
        /// the static type used at the call site.
        /// </summary>
        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_get_type_name();
            return ret;
        }

        public static new AIS_DiameterDimension DownCast(Standard.Standard_Transient T) {
            // The wrapper owns whatever pointer the native cast returns, and the pending-exception
            // check runs after the wrapper already exists.
            AIS_DiameterDimension ret = new AIS_DiameterDimension(SWIG.OCCwrapCSharpPINVOKE.AIS_DiameterDimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
