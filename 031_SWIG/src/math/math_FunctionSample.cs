/*
 * Wraps a native sample of an interval from A to B with N points. Bounds, NbPoints and
 * GetParameter read the interval and the sample parameters back from the native object. An
 * instance is passed to math_FunctionAllRoots through getCPtr. The public constructor owns the
 * native sample, and Dispose or the finalizer deletes it once.
 */
namespace math
{
    /// <summary>
    /// Divides an interval [a,b] in n+1 sub-intervals by using
    /// a sample of n values xi for ParameterI.
    /// </summary>
    public class math_FunctionSample : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public math_FunctionSample(double A, double B, int N) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionSample(A, B, N), true) {
        }

        /// <summary>
        /// The native call writes the interval ends into A and B, overwriting the caller's values.
        /// </summary>
        public virtual void Bounds(ref double A, ref double B) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionSample_Bounds(swigCPtr, ref A, ref B);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbPoints() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSample_NbPoints(swigCPtr);
        }

        /// <summary>
        /// Index selects one sample parameter; NbPoints gives how many there are.
        /// </summary>
        public virtual double GetParameter(int Index) {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSample_GetParameter(swigCPtr, Index);
        }

        public virtual  void Dispose()
        {
            lock (this)
            {
                // A zero handle makes a repeat Dispose do nothing but suppress finalization.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionSample(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FunctionSample(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Holding Parent only for non-owning wrappers keeps the owner of the native memory
        /// reachable.
        /// </summary>
        internal math_FunctionSample(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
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
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionSample obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_FunctionSample() {
            Dispose();
        }

    }

}
