/*
 * Wraps a native set of functions over several variables. It has no public constructor, so
 * instances only come from native pointers passed to the internal constructors. NbVariables and
 * NbEquations give the sizes, and Value evaluates the set at X and returns a success flag. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace math
{
    /// <summary>
    /// This abstract class describes the virtual functions associated with a set of n functions of m variables.
    /// </summary>
    public class math_FunctionSet : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public virtual int NbVariables() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSet_NbVariables(swigCPtr);
        }

        public virtual int NbEquations() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSet_NbEquations(swigCPtr);
        }

        /// <summary>
        /// X and F cross as native pointers, so the results are written into the vector F already
        /// wraps and the variable F is not reassigned; a pending native exception is thrown before
        /// the flag is returned.
        /// </summary>
        public virtual bool Value(math_Vector X, ref math_Vector F) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.math_FunctionSet_Value(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int GetStateNumber() {
            return SWIG.OCCwrapCSharpPINVOKE.math_FunctionSet_GetStateNumber(swigCPtr);
        }

        public virtual  void Dispose()
        {
            lock (this)
            {
                // A zero handle means already disposed; ownership decides whether the native
                // object is deleted.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionSet(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        internal math_FunctionSet(System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A non-owning wrapper keeps Parent referenced so the owner outlives it.
        /// </summary>
        internal math_FunctionSet(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Null yields a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionSet obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected object swigParent;

        ~math_FunctionSet() {
            Dispose();
        }

    }

}
