/*
 * Wraps a native Cut boolean operation and adds only construction and release to what
 * BRepAlgoAPI_BooleanOperation provides. Each public constructor maps its argument list to a
 * separate native creation entry point and hands ownership to this wrapper. It also rethrows any
 * native error recorded as pending. Dispose deletes an owned native object once and clears the
 * handle, then lets the base class release its own handle.
 */
namespace BRepAlgoAPI {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepAlgoAPI_Cut : BRepAlgoAPI_BooleanOperation {
        /// <summary>
        /// Holds the pointer before upcasting; getCPtr hands it to native calls that expect this
        /// exact type.
        /// </summary>
        private HandleRef swigCPtr;

        internal BRepAlgoAPI_Cut(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Cut_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal BRepAlgoAPI_Cut(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Cut_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(BRepAlgoAPI_Cut obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepAlgoAPI_Cut() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Cut(swigCPtr);
                    }
                    // The handle is cleared even for non-owning wrappers, so later Dispose calls
                    // skip the delete branch.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public BRepAlgoAPI_Cut() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut__SWIG_0(), true) {}

        public BRepAlgoAPI_Cut(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller PF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut__SWIG_1(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(PF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Cut(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// bFWD is forwarded unchanged to its own native entry point; leaving it out selects the
        /// separate entry point of the next overload, not a managed default value.
        /// </summary>
        public BRepAlgoAPI_Cut(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller aDSF, bool bFWD) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(aDSF), bFWD), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Cut(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller aDSF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(aDSF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
