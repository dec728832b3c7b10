/*
 * Exposes the modification-tracking side of a native shape modifier: which shapes an input became,
 * and the single shape it was turned into. The class has only internal constructors, so instances
 * come from code in this assembly that wraps an existing native pointer.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_ModifyShape : BRepBuilderAPI_MakeShape {
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_ModifyShape obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_ModifyShape() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing the flag first keeps the MakeShape Dispose called next from
                        // deleting the same native object again.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_ModifyShape(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Overrides the MakeShape query with the modifier's own native entry point; the list
        /// wrapper gets ownership false, as in the base.
        /// </summary>
        public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual TopoDS.TopoDS_Shape ModifiedShape(TopoDS.TopoDS_Shape S) {
            // Returns one shape rather than a list, wrapped with ownership true. A pending native
            // exception is rethrown only after that wrapper has been built.
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_ModifiedShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
