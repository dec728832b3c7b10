/*
 * Turns a single point into a vertex shape through a native builder that this wrapper owns and
 * frees on Dispose.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_MakeVertex : BRepBuilderAPI_MakeShape {
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_MakeVertex obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_MakeVertex() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Native delete comes first, then the MakeShape chain, which sees the
                        // cleared flag and only resets its own handle.
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeVertex(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// The only public constructor needs a point, so code outside the assembly cannot create an
        /// empty builder; the internal pointer constructors serve code inside it.
        /// </summary>
        public BRepBuilderAPI_MakeVertex(gp.gp_Pnt P) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeVertex(gp.gp_Pnt.getCPtr(P)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TopoDS.TopoDS_Vertex Vertex() {
            // Each call wraps the native vertex in a new owning TopoDS_Vertex. This class has no
            // IsDone override, so success checks use the inherited implementation.
            TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_Vertex(swigCPtr), true);
            return ret;
        }
    }
}
