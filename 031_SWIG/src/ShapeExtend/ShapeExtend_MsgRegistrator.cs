/*
 * Wraps a native message registrator and builds on ShapeExtend_BasicMsgRegistrator. The Send
 * overloads pass a transient object or a shape, together with a message and its gravity, to native
 * code. MapTransient and MapShape return the native maps as non-owning wrappers, and DownCast and
 * get_type_name call the native type lookups. Dispose deletes this class's native object if it is
 * owned, then runs the base Dispose.
 */
namespace ShapeExtend {
    using System;
    using System.Runtime.InteropServices;
    public class ShapeExtend_MsgRegistrator : ShapeExtend_BasicMsgRegistrator {
        internal ShapeExtend_MsgRegistrator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Deletes the native object at most once, through delete_ShapeExtend_MsgRegistrator.
        /// base.Dispose runs last, after the handle here has already been zeroed.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_MsgRegistrator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ShapeExtend_MsgRegistrator() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_MsgRegistrator(), true) {
        }

        /// <summary>
        /// The two Send overloads call separate native entry points, and C# picks between them by
        /// the static type of the first argument. gravity is passed as its int enum value.
        /// </summary>
        public override void Send(Standard.Standard_Transient arg0, Message.Message_Msg message, Message.Message_Gravity gravity) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(arg0), Message.Message_Msg.getCPtr(message), (int)gravity);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Send(TopoDS.TopoDS_Shape shape, Message.Message_Msg message, Message.Message_Gravity gravity) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message), (int)gravity);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfTransientListOfMsg MapTransient() {
            // The map wrapper is created with ownership false, so disposing it never deletes the
            // native map. The same holds for MapShape.
            SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfTransientListOfMsg ret = new SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfTransientListOfMsg(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapTransient(swigCPtr), false);
            return ret;
        }

        public SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfShapeListOfMsg MapShape() {
            SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfShapeListOfMsg ret = new SWIG.SWIGTYPE_p_ShapeExtend_DataMapOfShapeListOfMsg(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapShape(swigCPtr), false);
            return ret;
        }

        public static new string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_get_type_name();
        }

        public static new ShapeExtend_MsgRegistrator DownCast(Standard.Standard_Transient T) {
            // The wrapper owns whatever pointer the native DownCast returns.
            ShapeExtend_MsgRegistrator ret = new ShapeExtend_MsgRegistrator(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
