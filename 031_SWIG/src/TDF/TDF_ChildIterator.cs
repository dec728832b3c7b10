/*
 * Steps through the child labels of a native label, forwarding each call through P/Invoke to a
 * native iterator held in swigCPtr. A caller builds or initializes the iterator on a label, then
 * loops while More returns true, reading Value and advancing with Next or NextBrother. Each Value
 * call produces a separate label wrapper. Dispose deletes the native iterator only when this
 * wrapper owns it.
 */
namespace TDF
{
    public class TDF_ChildIterator : System.IDisposable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native iterator on disposal; every public
        /// constructor sets it to true.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Holds the owning object for a non-owning wrapper, so the garbage collector cannot
        /// reclaim that object while this wrapper still uses its native memory.
        /// </summary>
        protected object swigParent;

        internal TDF_ChildIterator(System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal TDF_ChildIterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // An owning wrapper needs no parent, so the reference is kept only when cMemoryOwn is
            // false.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(TDF_ChildIterator obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_ChildIterator()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // A zero handle means the wrapper is already disposed, so a second call deletes
                // nothing.
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_ChildIterator(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates an owning native iterator bound to no label; Initialize can set one later.
        /// </summary>
        public TDF_ChildIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_0(), true) {
        }

        /// <summary>
        /// If the native constructor left a pending exception, it is rethrown here after the owning
        /// wrapper has been set up.
        /// </summary>
        public TDF_ChildIterator(SWIG.SWIGTYPE_p_TDF_Label aLabel, bool allLevels) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_1(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel), allLevels), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_ChildIterator(SWIG.SWIGTYPE_p_TDF_Label aLabel) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_2(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Rebinds the existing native iterator to another label without allocating a new iterator.
        /// </summary>
        public void Initialize(SWIG.SWIGTYPE_p_TDF_Label aLabel, bool allLevels) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel), allLevels);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(SWIG.SWIGTYPE_p_TDF_Label aLabel) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_More(swigCPtr);
            return ret;
        }

        public void Next() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Next(swigCPtr);
        }

        public void NextBrother() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_NextBrother(swigCPtr);
        }

        /// <summary>
        /// Each call returns a separate wrapper created with ownership set to true.
        /// </summary>
        public SWIG.SWIGTYPE_p_TDF_Label Value() {
            SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Value(swigCPtr), true);
            return ret;
        }
    }
}
