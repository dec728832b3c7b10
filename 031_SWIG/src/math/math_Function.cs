namespace math
{
    /// <summary>
    /// This abstract class has been created to work on evolved changes and has to be clarified.
    /// defines the calculation of Function F(x). It is equal to
    /// zero at the root. The method Value computes F(X) for a
    /// given value X. Inherits from
    /// math_FunctionWithDerivative.
    /// </summary>
    public class math_Function : System.IDisposable {
        /// <summary>
        /// Native address of the function object; zero after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// No public constructor is shown, so ownership comes only from whichever internal
        /// constructor created the wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        public virtual bool Value(double X, ref double F) {
            // F is written by the native call through the ref parameter; the bool reports whether
            // the evaluation succeeded.
            bool ret = SWIG.OCCwrapCSharpPINVOKE.math_Function_Value(swigCPtr, X, ref F);
            // A pending native exception takes precedence over the returned flag.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int GetStateNumber() {
            return SWIG.OCCwrapCSharpPINVOKE.math_Function_GetStateNumber(swigCPtr);
        }

        public virtual  void Dispose()
        {
            // Serialises disposal between the finalizer thread and explicit callers.
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        // Deletes the native function only when this wrapper owns it; borrowed
                        // functions are left to their owner.
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_Function(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_Function(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal math_Function(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            // A borrowed function stores its parent so the owner is not collected while this view
            // is in use.
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_Function obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_Function() {
            Dispose();
        }

    }

}
