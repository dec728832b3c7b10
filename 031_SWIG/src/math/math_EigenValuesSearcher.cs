namespace math
{
    /// <summary>
    /// Jacobi's iterative method to find eigenvalues of real
    /// symmetric
    /// matrix whose diagonal and subdiagonal are given.
    /// At the end of the iterative method, the diagonal and the
    /// subdiagonal become diagonal and zero respectively,
    /// and their values are the approximeted eigenvalues.
    /// The execution is stopped by using a tolerance value.
    /// Hence, the method does not assume anything about the order of input matrix.
    /// </summary>
    public class math_EigenValuesSearcher : System.IDisposable {
        /// <summary>
        /// Address of the native searcher; it is reset to zero once the object is disposed, so
        /// later calls pass a null native pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper created the native object and must delete it; cleared before
        /// the delete so a second Dispose never frees it twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// The native constructor runs before this body, so a native error is only surfaced here by
        /// rethrowing the pending exception.
        /// </summary>
        public math_EigenValuesSearcher(SWIG.SWIGTYPE_p_TColStd_Array1OfReal Diagonal, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Subdiagonal) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_EigenValuesSearcher(SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Diagonal), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Subdiagonal)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        // <summary>
        // returns true if calculation was succesfull.
        // </summary>
        public bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.math_EigenValuesSearcher_IsDone(swigCPtr);
        }

        // <summary>
        // returns the number of eigenvalues.
        // </summary>
        public int Dimension() {
            return SWIG.OCCwrapCSharpPINVOKE.math_EigenValuesSearcher_Dimension(swigCPtr);
        }

        // <summary>
        // Returns the i-th eigenvalue.
        // </summary>
        public double EigenValue(int Index) {
            return SWIG.OCCwrapCSharpPINVOKE.math_EigenValuesSearcher_EigenValue(swigCPtr, Index);
        }

        // <summary>
        // Returns the i-th eigenvector.
        // </summary>
        public math_Vector EigenVector(int Index) {
            // The returned vector owns its native copy and frees it on its own Dispose,
            // independent of this searcher.
            return new math_Vector(SWIG.OCCwrapCSharpPINVOKE.math_EigenValuesSearcher_EigenVector(swigCPtr, Index), true);
        }

        public virtual  void Dispose()
        {
            // The lock keeps a finalizer and an explicit Dispose from deleting the same native
            // object concurrently.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_EigenValuesSearcher(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the memory, so a
                    // borrowed object is simply detached.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Once the native side is released the finalizer has nothing left to do, so it is
                // skipped.
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_EigenValuesSearcher(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal math_EigenValuesSearcher(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            // A non-owning wrapper keeps its parent alive, because the native memory belongs to
            // the parent and must outlive this view.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_EigenValuesSearcher obj) {
            // A null wrapper maps to a zero pointer rather than throwing, leaving the native side
            // to deal with a null argument.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_EigenValuesSearcher() {
            Dispose();
        }

    }

}
