/*
 * Wraps a native shape builder so managed code can run the build, read the resulting shape and ask
 * what became of input sub-shapes. Each class level keeps its own handle, while the base receives
 * the pointer returned by the SWIGUpcast call. Dispose releases this level first and then calls
 * the base. Methods that take a shape rethrow any native exception the call left pending.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_MakeShape : BRepBuilderAPI_Command {
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_MakeShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_MakeShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_MakeShape obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of this method throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_MakeShape() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete. A second Dispose, or this Dispose
                        // reached from a subclass Dispose that already deleted, therefore cannot
                        // free the object twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeShape(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public virtual void Build() {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Build(swigCPtr);
        }
        
        public virtual TopoDS.TopoDS_Shape Shape() {
            // Passes true for ownership, so each call yields a new wrapper that, under the
            // convention this Dispose follows, frees its own native shape.
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Shape(swigCPtr), true);
            return ret;
        }
        
        public virtual SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
            // Passes false for ownership, unlike Shape(), so under that convention the list
            // wrapper does not free the native list.
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
            SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool IsDeleted(TopoDS.TopoDS_Shape S) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
