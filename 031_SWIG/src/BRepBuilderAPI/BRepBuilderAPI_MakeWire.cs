/*
 * Assembles a wire from edges, whole wires or a list of shapes through a native builder owned by
 * this wrapper. Input arrives through a constructor, taking up to four edges or a wire with an
 * optional edge, and then through any number of Add calls. IsDone and Error report how the
 * assembly went, while Wire, Edge and Vertex read the results back. Each reading method returns a
 * new owning wrapper, and each call that passes shapes rethrows a native exception left pending.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_MakeWire : BRepBuilderAPI_MakeShape {
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_MakeWire obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_MakeWire() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    // Cleared before the delete, so the MakeShape Dispose that follows skips its
                    // own delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeWire(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Takes no shapes, so any input must come through Add afterwards.
        /// </summary>
        public BRepBuilderAPI_MakeWire() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_0(), true) {
        }

        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Edges are passed as separate handles in argument order; beyond four, further edges go
        /// through Add.
        /// </summary>
        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_2(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2, TopoDS.TopoDS_Edge E3) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_3(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2), TopoDS.TopoDS_Edge.getCPtr(E3)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2, TopoDS.TopoDS_Edge E3, TopoDS.TopoDS_Edge E4) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_4(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2), TopoDS.TopoDS_Edge.getCPtr(E3), TopoDS.TopoDS_Edge.getCPtr(E4)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Wire W) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_5(TopoDS.TopoDS_Wire.getCPtr(W)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Combines a starting wire with one edge in a single native call, rather than a
        /// constructor followed by Add.
        /// </summary>
        public BRepBuilderAPI_MakeWire(TopoDS.TopoDS_Wire W, TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire__SWIG_6(TopoDS.TopoDS_Wire.getCPtr(W), TopoDS.TopoDS_Edge.getCPtr(E)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The three Add overloads map to distinct native entry points chosen by the argument's
        /// static type. An edge held in a TopoDS_Shape variable therefore matches none of them.
        /// </summary>
        public void Add(TopoDS.TopoDS_Edge E) {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Wire W) {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(W));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes the list through its pointer wrapper, the same type that Generated and Modified
        /// return, so such a result can be passed straight back in.
        /// </summary>
        public void Add(SWIG.SWIGTYPE_p_TopTools_ListOfShape L) {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override bool IsDone() {
            // Wire-specific native query, also reached through a base reference by virtual
            // dispatch.
            return SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_IsDone(swigCPtr);
        }

        public BRepBuilderAPI_WireError Error() {
            // Casts the native integer without checking it against the named members of
            // BRepBuilderAPI_WireError.
            return (BRepBuilderAPI_WireError)SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Error(swigCPtr);
        }

        public TopoDS.TopoDS_Wire Wire() {
            // Ownership true: each call creates a separate managed wrapper that frees its own
            // native wire.
            TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Wire(swigCPtr), true);
            return ret;
        }

        public TopoDS.TopoDS_Edge Edge() {
            // Same wrapping pattern as Wire(), applied to the builder's edge result.
            TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Edge(swigCPtr), true);
            return ret;
        }

        public TopoDS.TopoDS_Vertex Vertex() {
            // Reads the vertex result with the same owning-wrapper pattern.
            TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Vertex(swigCPtr), true);
            return ret;
        }
    }
}
