/*
 * Wraps a native one-variable root finder driven by a function with derivative. Each constructor
 * runs the search in native code from Guess to within Tolerance, optionally confined to the bounds
 * A and B and capped by NbIterations. The accessors then read the outcome from the same native
 * object. Calls that can fail rethrow any exception the native side left pending, and the public
 * constructors make this wrapper the owner that Dispose or the finalizer deletes.
 */
namespace math
{
    /// <summary>
    /// The method Perform calculates the solution near to
    /// the initial guess Guess with a precision of Tolerance.
    /// An iterative process is carried out to initial guess <= Tolerance.
    /// </summary>
    public class math_FunctionRoot : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Only F's native pointer is passed, and the variable F is not reassigned despite ref.
        /// </summary>
        public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_0(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, NbIterations), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for NbIterations is 25.
        /// </summary>
        /// </summary>
        public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_1(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance), true) {
            // Overloads that leave out arguments call a different native constructor rather than
            // passing a default from C#.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The root is calculated between A and B.
        /// </summary>
        /// </summary>
        public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, double A, double B, int NbIterations) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_2(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, A, B, NbIterations), true) {
            // The bounds A and B are passed to the native constructor together with Guess.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for NbIterations is 25.
        /// </summary>
        /// </summary>
        public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, double A, double B) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_3(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, A, B), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Native success flag for the search that the constructor ran.
        /// </summary>
        public bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_IsDone(swigCPtr);
        }

        /// <summary>
        /// Root, Derivative, Value and NbIterations only read fields of the native object; none of
        /// them reruns the search.
        /// </summary>
        public double Root() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_Root(swigCPtr);
        }

        public double Derivative() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_Derivative(swigCPtr);
        }

        public double Value() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_Value(swigCPtr);
        }

        public int NbIterations() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_NbIterations(swigCPtr);
        }

        /// <summary>
        /// o wraps a native output stream; only its pointer is passed.
        /// </summary>
        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoot_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual  void Dispose()
        {
            lock (this)
            {
                // Deletion happens only when the handle is live and owned, and the handle is
                // zeroed either way, so any number of Dispose calls is harmless.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionRoot(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FunctionRoot(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A non-owning view keeps its parent referenced so the owner is not collected first.
        /// </summary>
        internal math_FunctionRoot(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null maps to a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionRoot obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        /// <summary>
        /// Covers wrappers that were never disposed; it runs the same guarded Dispose.
        /// </summary>
        ~math_FunctionRoot() {
            Dispose();
        }

    }

}
