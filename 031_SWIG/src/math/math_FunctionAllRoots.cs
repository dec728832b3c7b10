/*
 * Wraps a native search that, given a function with derivative and a sampling of its domain,
 * reports its findings as intervals and as separate points. The constructor does all the work in
 * native code and rethrows any pending native exception. NbIntervals gives the count read through
 * GetInterval and GetIntervalState, and NbPoints the count read through GetPoint and
 * GetPointState. The public constructor owns the native object, and Dispose or the finalizer
 * deletes it once.
 */
namespace math
{
    public class math_FunctionAllRoots : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// F and S cross as native pointers; the variable F is not reassigned despite ref, and
        /// EpsX, EpsF and EpsNul go to the native search unchanged.
        /// </summary>
        public math_FunctionAllRoots(ref math_FunctionWithDerivative F, math_FunctionSample S, double EpsX, double EpsF, double EpsNul) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_FunctionAllRoots(math_FunctionWithDerivative.getCPtr(F), math_FunctionSample.getCPtr(S), EpsX, EpsF, EpsNul), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_IsDone(swigCPtr);
        }

        public int NbIntervals() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_NbIntervals(swigCPtr);
        }

        /// <summary>
        /// The native call writes the bounds of the chosen interval into A and B, overwriting the
        /// caller's values.
        /// </summary>
        public void GetInterval(int Index, ref double A, ref double B) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_GetInterval(swigCPtr, Index, ref A, ref B);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Writes two state numbers for the chosen interval into IFirst and ILast.
        /// </summary>
        public void GetIntervalState(int Index, ref int IFirst, ref int ILast) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_GetIntervalState(swigCPtr, Index, ref IFirst, ref ILast);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbPoints() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_NbPoints(swigCPtr);
        }

        public double GetPoint(int Index) {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_GetPoint(swigCPtr, Index);
        }

        /// <summary>
        /// Uses the same Index as GetPoint, so one index gives a point and its state.
        /// </summary>
        public int GetPointState(int Index) {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_GetPointState(swigCPtr, Index);
        }

        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
            SWIG.OCCwrapCSharpPINVOKE.math_FunctionAllRoots_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual  void Dispose()
        {
            lock (this)
            {
                // A zero handle means already disposed or never bound, so a repeat call only
                // suppresses finalization.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionAllRoots(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FunctionAllRoots(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Holding Parent only when not owning keeps the owner of the native memory reachable while
        /// this view is.
        /// </summary>
        internal math_FunctionAllRoots(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null maps to a zero handle, not an exception.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionAllRoots obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_FunctionAllRoots() {
            Dispose();
        }

    }

}
