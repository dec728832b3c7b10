/*
 * Wraps a native Common boolean operation whose behaviour comes from BRepAlgoAPI_BooleanOperation
 * and the native object; this class only creates, tracks and deletes that object. Each public
 * constructor picks a native creation entry point by its argument list and takes ownership.
 * Dispose frees the native object once before passing on to the base class.
 */
namespace BRepAlgoAPI {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepAlgoAPI_Common : BRepAlgoAPI_BooleanOperation {
        /// <summary>
        /// Handle typed for this class; the base classes hold upcast handles to the same native
        /// object.
        /// </summary>
        private HandleRef swigCPtr;

        internal BRepAlgoAPI_Common(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Common_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal BRepAlgoAPI_Common(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Common_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(BRepAlgoAPI_Common obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepAlgoAPI_Common() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object, and clearing the flag
                    // first stops a repeated Dispose from deleting it twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Common(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public BRepAlgoAPI_Common() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Common__SWIG_0(), true) {}

        public BRepAlgoAPI_Common(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller PF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Common__SWIG_1(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(PF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both shapes are passed as native handles, and a null shape becomes a zero pointer
        /// through getCPtr; any native error is rethrown by the pending-exception check.
        /// </summary>
        public BRepAlgoAPI_Common(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Common__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Common(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller PF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Common__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(PF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
