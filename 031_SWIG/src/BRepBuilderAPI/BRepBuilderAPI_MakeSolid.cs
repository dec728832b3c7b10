/*
 * Builds a solid from shells, a composite solid, or an existing solid plus extra shells, through a
 * native builder owned by this wrapper. Shells can be given to a constructor, up to three at once,
 * or added one at a time with Add. Solid() then reads the result and IsDone reports success.
 * IsDeleted is overridden so that calls made through a MakeShape reference reach the
 * solid-specific native query.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_MakeSolid : BRepBuilderAPI_MakeShape {
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_MakeSolid obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_MakeSolid() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                // Release happens only while a handle is still held, so repeated Dispose calls
                // free the builder once. The lock serializes concurrent Dispose calls on this
                // object.
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeSolid(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        public BRepBuilderAPI_MakeSolid() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_0(), true) {
        }

        /// <summary>
        /// Each overload maps to its own numbered native constructor, and each passes true for
        /// ownership, so this wrapper deletes the builder.
        /// </summary>
        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_CompSolid S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_1(TopoDS.TopoDS_CompSolid.getCPtr(S)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_2(TopoDS.TopoDS_Shell.getCPtr(S)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Two or three shells go in as separate handles in argument order. No overload takes more,
        /// so further shells must go through Add.
        /// </summary>
        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S1, TopoDS.TopoDS_Shell S2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_3(TopoDS.TopoDS_Shell.getCPtr(S1), TopoDS.TopoDS_Shell.getCPtr(S2)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S1, TopoDS.TopoDS_Shell S2, TopoDS.TopoDS_Shell S3) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_4(TopoDS.TopoDS_Shell.getCPtr(S1), TopoDS.TopoDS_Shell.getCPtr(S2), TopoDS.TopoDS_Shell.getCPtr(S3)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Solid So) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_5(TopoDS.TopoDS_Solid.getCPtr(So)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Pairs an existing solid with one shell; further shells can then be given through Add.
        /// </summary>
        public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Solid So, TopoDS.TopoDS_Shell S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid__SWIG_6(TopoDS.TopoDS_Solid.getCPtr(So), TopoDS.TopoDS_Shell.getCPtr(S)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Shell S) {
            // Passes the shell handle straight to the native builder, and any native failure left
            // pending is rethrown on the next line as a managed exception.
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_Add(swigCPtr, TopoDS.TopoDS_Shell.getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_IsDone(swigCPtr);
        }

        public TopoDS.TopoDS_Solid Solid() {
            // Wraps the result with ownership true, giving a new managed object on each call.
            TopoDS.TopoDS_Solid ret = new TopoDS.TopoDS_Solid(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_Solid(swigCPtr), true);
            return ret;
        }

        public override bool IsDeleted(TopoDS.TopoDS_Shape S) {
            // Calls the solid-specific native entry point, so virtual dispatch through a MakeShape
            // reference lands here rather than on the base query.
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
