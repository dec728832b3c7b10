/*
 * Exposes a native conjugate-gradient minimizer to C# through an opaque handle. A constructor
 * builds the native solver from a function with gradient and its tolerances, Perform runs it from
 * a starting point, and the query methods read the result back from that same native object. Each
 * call forwards swigCPtr to an OCCwrapCSharpPINVOKE entry point, and calls that can fail then
 * rethrow any exception the native side left pending. A public constructor makes this wrapper the
 * owner of the solver, which Dispose or the finalizer deletes once.
 */
namespace math
{
    /// <summary>
    /// Minimization of the function F with the Fletcher-Rheeves-Polak-Ribiere method and the
    /// 	with 4 exit test:
    /// 	 - |X1-X0| <= tolerance * (1 + |X1|) where X1 is the solution found
    /// 	 - |F(X1) - F(X0)| <= EPSILON(F) * (1 + |F(X1)|)
    /// 	 - gradient norm neighbor of X1 <= tolerance
    /// 	 - Number of iterations < N
    /// </summary>
    public class math_FRPR : System.IDisposable {
        /// <summary>
        /// Native solver handle; Dispose replaces it with a zero handle, so later calls pass a null
        /// native pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native solver; Dispose clears it before deleting,
        /// so a second Dispose never deletes again.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// theNbIterations and theZEPS go unchanged to the native constructor, and the pending
        /// check turns a native construction error into a C# exception before the wrapper can be
        /// used.
        /// </summary>
        public math_FRPR(math_MultipleVarFunctionWithGradient theFunction, double theTolerance, int theNbIterations, double theZEPS) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FRPR__SWIG_0(math_MultipleVarFunctionWithGradient.getCPtr(theFunction), theTolerance, theNbIterations, theZEPS), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Shorter overloads call other native constructors, which supply the omitted trailing
        /// arguments themselves.
        /// </summary>
        public math_FRPR(math_MultipleVarFunctionWithGradient theFunction, double theTolerance, int theNbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FRPR__SWIG_1(math_MultipleVarFunctionWithGradient.getCPtr(theFunction), theTolerance, theNbIterations), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public math_FRPR(math_MultipleVarFunctionWithGradient theFunction, double theTolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FRPR__SWIG_2(math_MultipleVarFunctionWithGradient.getCPtr(theFunction), theTolerance), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the native pointers of theFunction and theStartingPoint are passed, and the
        /// variable theFunction is not reassigned here.
        /// </summary>
        public void Perform(ref math_MultipleVarFunctionWithGradient theFunction, math_Vector theStartingPoint) {
            SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Perform(swigCPtr, math_MultipleVarFunctionWithGradient.getCPtr(theFunction), math_Vector.getCPtr(theStartingPoint));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Native stop test evaluated with theFunction; a pending native exception is thrown before
        /// the flag is returned.
        /// </summary>
        public virtual bool IsSolutionReached(ref math_MultipleVarFunctionWithGradient theFunction) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FRPR_IsSolutionReached(swigCPtr, math_MultipleVarFunctionWithGradient.getCPtr(theFunction));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FRPR_IsDone(swigCPtr);
        }

        /// <summary>
        /// Builds a vector with ownership false and this solver as parent, so disposing the
        /// returned vector does not delete the native data it refers to.
        /// </summary>
        public math_Vector Location() {
            return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Location__SWIG_0(swigCPtr), false, this);
        }

        /// <summary>
        /// Loc's native pointer is passed, so the location is written into the vector Loc already
        /// wraps.
        /// </summary>
        public void Location(ref math_Vector Loc) {
            SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Location__SWIG_1(swigCPtr, math_Vector.getCPtr(Loc));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double Minimum() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Minimum(swigCPtr);
        }

        public math_Vector Gradient() {
            return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Gradient__SWIG_0(swigCPtr), false, this);
        }

        /// <summary>
        /// Same pattern as Location: the gradient is written into the vector Grad already wraps.
        /// </summary>
        public void Gradient(ref math_Vector Grad) {
            SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Gradient__SWIG_1(swigCPtr, math_Vector.getCPtr(Grad));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbIterations() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FRPR_NbIterations(swigCPtr);
        }

        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
            SWIG.OCCwrapCSharpPINVOKE.math_FRPR_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual  void Dispose()
        {
            // The lock keeps concurrent Dispose calls from both seeing a live owned handle and
            // deleting twice.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FRPR(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FRPR(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// The parent is kept only for non-owning wrappers, so the object holding the native memory
        /// stays reachable as long as this view is.
        /// </summary>
        internal math_FRPR(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead
        /// of C# throwing.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FRPR obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_FRPR() {
            Dispose();
        }

    }

}
