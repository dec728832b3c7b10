/*
 * Wraps a native Fuse boolean operation and, like the Common and Cut wrappers, adds only
 * construction and release over BRepAlgoAPI_BooleanOperation. The public constructors choose among
 * four native creation entry points by argument list and give this wrapper ownership. Dispose
 * deletes the owned object once and then chains to the base class.
 */
namespace BRepAlgoAPI {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepAlgoAPI_Fuse : BRepAlgoAPI_BooleanOperation {
        private HandleRef swigCPtr;

        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose may delete it, and
        /// the upcast pointer goes to the base class.
        /// </summary>
        internal BRepAlgoAPI_Fuse(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Fuse_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Parent is only forwarded to the base constructor.
        /// </summary>
        internal BRepAlgoAPI_Fuse(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Fuse_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(BRepAlgoAPI_Fuse obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepAlgoAPI_Fuse() {
            Dispose();
        }

        public override void Dispose() {
            // Locking the instance keeps the finalizer and an explicit Dispose from running the
            // release steps at the same time.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Fuse(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public BRepAlgoAPI_Fuse() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_0(), true) {}

        public BRepAlgoAPI_Fuse(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller PF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_1(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(PF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Fuse(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This form adds the filler handle to the two shapes; the two-shape overload without it
        /// uses its own entry point.
        /// </summary>
        public BRepAlgoAPI_Fuse(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller aDSF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(aDSF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
