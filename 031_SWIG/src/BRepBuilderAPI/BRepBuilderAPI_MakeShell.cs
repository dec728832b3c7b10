/*
 * Builds a shell from a geometric surface, optionally limited to a parameter range, through a
 * native builder that this wrapper owns. Constructors create the native builder at once, and Init
 * reconfigures an existing one with a new surface and bounds. IsDone, Error and Shell then report
 * the outcome. Disposal deletes the native builder at this level and then runs the MakeShape
 * chain, where the cleared ownership flag prevents a second delete.
 */
namespace BRepBuilderAPI
{
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepBuilderAPI_MakeShell : BRepBuilderAPI_MakeShape {
        /// <summary>
        /// Pointer at this class's own type; the MakeShape base holds the SWIGUpcast form of the
        /// same native object.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal BRepBuilderAPI_MakeShell(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal BRepBuilderAPI_MakeShell(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(BRepBuilderAPI_MakeShell obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~BRepBuilderAPI_MakeShell() {
            Dispose();
        }
        public override void Dispose() {
            lock(this) {
                if (this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeShell(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        /// <summary>
        /// Public constructors pass true for ownership, so disposing or finalizing this wrapper
        /// deletes the native builder.
        /// </summary>
        public BRepBuilderAPI_MakeShell() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_0(), true) {
        }

        /// <summary>
        /// The surface goes in through its Standard_Transient handle. The pending-exception check
        /// can only run in the body, after the this(...) initializer has already stored the
        /// returned pointer.
        /// </summary>
        public BRepBuilderAPI_MakeShell(Geom.Geom_Surface S, bool Segment) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_1(Standard.Standard_Transient.getCPtr(S), Segment), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Leaving out Segment selects a separate native entry point rather than a default value
        /// written here, so any default is decided natively.
        /// </summary>
        public BRepBuilderAPI_MakeShell(Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_2(Standard.Standard_Transient.getCPtr(S)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeShell(Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax, bool Segment) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_3(Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, Segment), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepBuilderAPI_MakeShell(Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeShell__SWIG_4(Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reuses the existing native builder instead of creating a new one, so this wrapper's
        /// handle and ownership stay unchanged.
        /// </summary>
        public void Init(Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax, bool Segment) {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax, Segment);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Init(Geom.Geom_Surface S, double UMin, double UMax, double VMin, double VMax) {
            SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), UMin, UMax, VMin, VMax);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_IsDone(swigCPtr);
        }

        public BRepBuilderAPI_ShellError Error() {
            // The native integer is cast without a range check, so a value with no named member
            // still comes back as a BRepBuilderAPI_ShellError.
            return (BRepBuilderAPI_ShellError)SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Error(swigCPtr);
        }

        public TopoDS.TopoDS_Shell Shell() {
            // Creates a new owning wrapper on every call, so repeated calls give distinct managed
            // objects.
            TopoDS.TopoDS_Shell ret = new TopoDS.TopoDS_Shell(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShell_Shell(swigCPtr), true);
            return ret;
        }
    }
}
