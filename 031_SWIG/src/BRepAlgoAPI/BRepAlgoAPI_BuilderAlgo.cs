/*
 * Wraps a native builder algorithm so managed code can configure it, run Build and ask how input
 * shapes map to results. Every method forwards the stored native handle to a matching entry point
 * in the OCCwrapCSharpPINVOKE class. The base class gets an upcast pointer to the same object. The
 * ownership flag decides whether Dispose or the finalizer deletes the native object, and calls
 * that can fail natively check for a pending exception afterwards.
 */
namespace BRepAlgoAPI {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepAlgoAPI_BuilderAlgo : BRepAlgoAPI_Algo {
        /// <summary>
        /// Typed native pointer for this class; Dispose resets it to zero, which marks the wrapper
        /// as released.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base constructor receives the pointer converted by the upcast entry point, while
        /// this field keeps the unconverted one, so both layers refer to one native object.
        /// </summary>
        internal BRepAlgoAPI_BuilderAlgo(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal BRepAlgoAPI_BuilderAlgo(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(BRepAlgoAPI_BuilderAlgo obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of this line dereferencing null.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepAlgoAPI_BuilderAlgo() {
            Dispose();
        }

        public override void Dispose() {
            // The lock serialises Dispose between the finalizer thread and explicit calls on the
            // same instance.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before deleting, so a repeated Dispose cannot free
                        // the object twice; a wrapper built with cMemoryOwn false never deletes
                        // it.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_BuilderAlgo(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Finalization is suppressed even when the handle was already zero, and
                // base.Dispose then releases the base class's own handle.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Public constructors pass true, so this wrapper owns and later deletes the native object
        /// it creates.
        /// </summary>
        public BRepAlgoAPI_BuilderAlgo() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_BuilderAlgo__SWIG_0(), true) {}

        public BRepAlgoAPI_BuilderAlgo(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller thePF) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_BuilderAlgo__SWIG_1(SWIG.SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(thePF)), true) {
            // Native failures are recorded as a pending exception instead of crossing the
            // boundary; this check rethrows them in managed code.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetFuzzyValue(double theFuzz) {
            SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SetFuzzyValue(swigCPtr, theFuzz);
        }

        public double FuzzyValue() {
            double ret = SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_FuzzyValue(swigCPtr);
            return ret;
        }

        public void SetNonDestructive(bool theFlag) {
            SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SetNonDestructive(swigCPtr, theFlag);
        }

        public bool NonDestructive() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_NonDestructive(swigCPtr);
            return ret;
        }

        public void SetArguments(SWIG.SWIGTYPE_p_TopTools_ListOfShape theLS) {
            SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SetArguments(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(theLS));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_TopTools_ListOfShape Arguments() {
            // The false flag means the returned wrapper does not own the list, so disposing it
            // leaves the native list in place.
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_Arguments(swigCPtr), false);
            return ret;
        }

        public override void Build() {
            SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_Build(swigCPtr);
        }

        public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape aS) {
            // Same non-owning list wrapper as Arguments, returned only after the pending-exception
            // check passes.
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aS)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool IsDeleted(TopoDS.TopoDS_Shape aS) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aS));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the per-shape queries above, the three Has queries do not check for a pending
        /// exception.
        /// </summary>
        virtual public bool HasModified() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_HasModified(swigCPtr);
        }

        virtual public bool HasGenerated() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_HasGenerated(swigCPtr);
        }

        virtual public bool HasDeleted() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_HasDeleted(swigCPtr);
        }
    }
}
