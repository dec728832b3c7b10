/*
 * Drives the export of shapes through a native writer, which is either chosen by a norm name or
 * attached to a work session. Callers configure the norm or work session, pass shapes into
 * TransferShape, and then call WriteFile, reading Model and the print statistics as needed. The
 * class holds its own native handle and ownership flag and implements IDisposable. When the
 * wrapper is garbage-collected without being disposed, the finalizer frees the native writer.
 */
namespace XSControl {
    public class XSControl_Writer : global::System.IDisposable {
        /// <summary>
        /// Holds the native pointer; it is private, so other wrappers obtain it only through
        /// getCPtr.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a reference to the parent when this wrapper does not own its pointer. Keeping the
        /// parent reachable prevents it from being collected while this borrowed view is still in
        /// use.
        /// </summary>
        protected object swigParent;
        internal XSControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
    
        /// <summary>
        /// A parent is stored only for non-owning wrappers, since an owning wrapper controls its
        /// own native lifetime.
        /// </summary>
        internal XSControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                this.swigParent = Parent;
        }
    
        /// <summary>
        /// Maps null to a zero handle so that native calls receive a null pointer instead of
        /// throwing a NullReferenceException here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(XSControl_Writer obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// The finalizer covers wrappers that were never disposed; Dispose suppresses it once it
        /// has run.
        /// </summary>
        ~XSControl_Writer() {
            Dispose();
        }
    
        /// <summary>
        /// Deletes the native writer only when this wrapper owns it, clearing the flag first so the
        /// delete can happen at most once. The handle is then zeroed so that later calls send a
        /// null pointer.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_XSControl_Writer(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
    
        /// <summary>
        /// Creates a writer through the parameterless native constructor; this path has no
        /// pending-exception check.
        /// </summary>
        public XSControl_Writer() : this(SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_0(), true) {
        }
    
        /// <summary>
        /// Passes the norm name straight to the native constructor, which decides how an unknown
        /// name is handled.
        /// </summary>
        public XSControl_Writer(string norm) : this(SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_1(norm), true) {
        }
    
        /// <summary>
        /// The work session is passed as a transient pointer, and scratch is forwarded unchanged to
        /// the native side.
        /// </summary>
        public XSControl_Writer(XSControl_WorkSession WS, bool scratch) : this(SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public XSControl_Writer(XSControl_WorkSession WS) : this(SWIG.OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_3(Standard.Standard_Transient.getCPtr(WS)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Returns the native result of switching the norm, as a bool.
        /// </summary>
        public bool SetNorm(string norm) {
            return SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetNorm(swigCPtr, norm);
        }
    
        /// <summary>
        /// Attaches a work session to the writer and then rethrows any native error.
        /// </summary>
        public void SetWS(XSControl_WorkSession WS, bool scratch) {
          SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(WS), scratch);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public void SetWS(XSControl_WorkSession WS) {
          SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Each call wraps the native work session in a new owning wrapper.
        /// </summary>
        public XSControl_WorkSession WS() {
            return new XSControl_WorkSession(SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_WS(swigCPtr), true);
        }
    
        /// <summary>
        /// Forwards the newone flag to the native method and wraps whatever model it returns as
        /// owning.
        /// </summary>
        public Interface.Interface_InterfaceModel Model(bool newone) {
            return new Interface.Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_0(swigCPtr, newone), true);
        }
    
        public Interface.Interface_InterfaceModel Model() {
            return new Interface.Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_1(swigCPtr), true);
        }
    
        /// <summary>
        /// Transfers a shape into the writer using the given mode and casts the native integer
        /// result to IFSelect_ReturnStatus, after rethrowing any pending native exception.
        /// </summary>
        public IFSelect.IFSelect_ReturnStatus TransferShape(TopoDS.TopoDS_Shape sh, int mode) {
            IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh), mode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public IFSelect.IFSelect_ReturnStatus TransferShape(TopoDS.TopoDS_Shape sh) {
            IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// The native status is returned as is, and this call has no pending-exception check.
        /// </summary>
        public IFSelect.IFSelect_ReturnStatus WriteFile(string filename) {
            return (IFSelect.IFSelect_ReturnStatus)SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_WriteFile(swigCPtr, filename);
        }
    
        /// <summary>
        /// Both what and mode are passed through unchanged as integers, and the native side decides
        /// which statistics they select.
        /// </summary>
        public void PrintStatsTransfer(int what, int mode) {
            SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
        }
    
        public void PrintStatsTransfer(int what) {
            SWIG.OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_1(swigCPtr, what);
        }
    
    }
}
