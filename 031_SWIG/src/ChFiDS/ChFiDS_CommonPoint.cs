/*
 * Wraps a native common-point record behind a handle so C# code can set and read its parts: a
 * point, an optional vertex, an optional edge (arc) with a parameter and an orientation, an
 * optional vector and a tolerance. Every method forwards swigCPtr to a matching
 * OCCwrapCSharpPINVOKE entry. Methods that take wrapped shapes or geometry pass them through their
 * getCPtr and then rethrow any exception the native side left pending. Getters that return shapes,
 * points or vectors wrap the returned pointer as a new owning object. Dispose, whether called
 * directly or from the finalizer, deletes the native record at most once, and only when this
 * wrapper owns it.
 */
namespace ChFiDS {
    
    public class ChFiDS_CommonPoint : global::System.IDisposable {
        /// <summary>
        /// Native object handle; HandleRef keeps this wrapper reachable while a P/Invoke call that
        /// receives the handle is running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; Dispose clears it before deleting,
        /// so a second Dispose cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers; holding the reference keeps the parent wrapper from
        /// being collected while this one is reachable.
        /// </summary>
        protected object swigParent;
        
        internal ChFiDS_CommonPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        internal ChFiDS_CommonPoint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
            {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Lets other wrappers pass this object to native calls; a null argument becomes a zero
        /// handle rather than a NullReferenceException.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ChFiDS_CommonPoint obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Finalizer path, reached only if Dispose was never called, because Dispose suppresses
        /// finalization.
        /// </summary>
        ~ChFiDS_CommonPoint() {
            Dispose();
        }
        
        public virtual void Dispose() {
            // The lock serialises concurrent Dispose calls; once the handle is reset to zero,
            // later calls skip the delete and only suppress finalization again.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        global::SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_CommonPoint(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Creates a fresh native record and takes ownership of it, so Dispose will delete it.
        /// </summary>
        public ChFiDS_CommonPoint() : this(global::SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_CommonPoint(), true) {
        }
        
        public void Reset() {
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Reset(swigCPtr);
        }
        
        public void SetVertex(global::TopoDS.TopoDS_Vertex V) {
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetVertex(swigCPtr, global::TopoDS.TopoDS_Vertex.getCPtr(V));
            // The native side records an exception as pending instead of throwing across the call
            // boundary; this line rethrows it as a C# exception.
            if (global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetArc(double Tol, global::TopoDS.TopoDS_Edge A, double Param, global::TopAbs.TopAbs_Orientation TArc) {
            // The orientation enum crosses the boundary as its integer value; TransitionOnArc
            // casts the integer back.
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetArc(swigCPtr, Tol, global::TopoDS.TopoDS_Edge.getCPtr(A), Param, (int)TArc);
            if (global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetParameter(double Param) {
            // Plain double arguments need no pending-exception check in this wrapper, unlike the
            // setters that take wrapped objects.
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetParameter(swigCPtr, Param);
        }
        
        public void SetPoint(global::gp.gp_Pnt Point) {
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetPoint(swigCPtr, global::gp.gp_Pnt.getCPtr(Point));
            if (global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetVector(global::gp.gp_Vec Vector) {
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetVector(swigCPtr, global::gp.gp_Vec.getCPtr(Vector));
            if (global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetTolerance(double Tol) {
            global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetTolerance(swigCPtr, Tol);
        }
        
        public double Tolerance() {
            double ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Tolerance(swigCPtr);
            return ret;
        }
        
        public bool IsVertex() {
            bool ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_IsVertex(swigCPtr);
            return ret;
        }
        
        public global::TopoDS.TopoDS_Vertex Vertex() {
            // The result is wrapped as owning (true), so its own Dispose, not this object's, is
            // responsible for the native pointer it received.
            global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Vertex(swigCPtr), true);
            return ret;
        }
        
        public bool IsOnArc() {
            bool ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_IsOnArc(swigCPtr);
            return ret;
        }
        
        public global::TopoDS.TopoDS_Edge Arc() {
            global::TopoDS.TopoDS_Edge ret = new global::TopoDS.TopoDS_Edge(global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Arc(swigCPtr), true);
            return ret;
        }
        
        public global::TopAbs.TopAbs_Orientation TransitionOnArc() {
            // The integer from native code is cast straight to the enum without a range check.
            global::TopAbs.TopAbs_Orientation ret = (global::TopAbs.TopAbs_Orientation)global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_TransitionOnArc(swigCPtr);
            return ret;
        }
        
        public double ParameterOnArc() {
            double ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_ParameterOnArc(swigCPtr);
            return ret;
        }
        
        public double Parameter() {
            double ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Parameter(swigCPtr);
            return ret;
        }
        
        public global::gp.gp_Pnt Point() {
            // Each call builds a new owning gp_Pnt wrapper; callers should dispose it themselves
            // or leave it to its finalizer.
            global::gp.gp_Pnt ret = new global::gp.gp_Pnt(global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Point(swigCPtr), true);
            return ret;
        }
        
        public bool HasVector() {
            bool ret = global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_HasVector(swigCPtr);
            return ret;
        }
        
        public global::gp.gp_Vec Vector() {
            global::gp.gp_Vec ret = new global::gp.gp_Vec(global::SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Vector(swigCPtr), true);
            return ret;
        }
    }
    
}
