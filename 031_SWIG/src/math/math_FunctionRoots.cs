/*
 * Wraps a native search for all roots of a function with derivative between A and B, sampled
 * NbSample times, with tolerances EpsX, EpsF and EpsNull and a factor K. Each constructor runs the
 * search at once. Each shorter overload calls its own native constructor, so dropping an argument
 * in C# changes which native entry point runs, not just one value. Results are read by index:
 * NbSolutions gives the count, and Value and StateNumber take the same index Nieme. Ownership and
 * disposal follow the handle pattern of the other wrappers.
 */
namespace math
{
    public class math_FunctionRoots : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// F crosses only as its native pointer, so the variable F is never reassigned despite ref;
        /// each numeric argument is passed unchanged.
        /// </summary>
        public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF, double EpsNull, double K) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_0(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF, EpsNull, K), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for K is 1.0.
        /// </summary>
        /// </summary>
        public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF, double EpsNull) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_1(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF, EpsNull), true) {
            // Each overload, this and the ones below, checks for a pending native exception right
            // after its native constructor.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for EpsNull is 0.
        /// </summary>
        /// </summary>
        public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_2(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for EpsF is 1.0e-15.
        /// </summary>
        /// </summary>
        public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_3(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// <summary>
        /// The default value for EpsX is 1.0e-15.
        /// </summary>
        /// </summary>
        public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_4(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample), true) {
            // Shortest form: only the function, the interval and the sample count come from C#.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// IsDone and IsAllNull only read flags that the native search set during construction.
        /// </summary>
        public bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_IsDone(swigCPtr);
        }

        public bool IsAllNull() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_IsAllNull(swigCPtr);
        }

        public int NbSolutions() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_NbSolutions(swigCPtr);
        }

        /// <summary>
        /// Nieme is passed unchanged; the native side decides how it maps to the solutions counted
        /// by NbSolutions.
        /// </summary>
        public double Value(int Nieme) {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_Value(swigCPtr, Nieme);
        }

        public int StateNumber(int Nieme) {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_StateNumber(swigCPtr, Nieme);
        }

        /// <summary>
        /// o wraps a native output stream; only its pointer is passed.
        /// </summary>
        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionRoots_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual  void Dispose()
        {
            lock (this)
            {
                // Clearing swigCMemOwn before the native delete means a repeated Dispose finds no
                // ownership and skips the delete.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionRoots(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FunctionRoots(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// The parent reference is kept only for non-owning wrappers, tying their lifetime to the
        /// owner.
        /// </summary>
        internal math_FunctionRoots(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null gives a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionRoots obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_FunctionRoots() {
            Dispose();
        }

    }

}
