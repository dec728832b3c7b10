/*
 * Wraps a native ShapeCustom object and a set of static shape operations that are reached through
 * OCCwrapCSharpPINVOKE. Each static method turns its managed arguments into raw handles with
 * getCPtr and calls one native function. It wraps the returned pointer in a new TopoDS_Shape that
 * owns it, then rethrows any exception the native side left pending. The instance part only
 * manages the native object's lifetime: swigCPtr holds the pointer, swigCMemOwn says whether
 * Dispose must delete it, and Dispose or the finalizer zeroes the handle so deletion happens at
 * most once.
 */
namespace ShapeCustom {
    using System;
    using System.Runtime.InteropServices;
    public class ShapeCustom : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, so the wrapper cannot be collected while a
        /// P/Invoke call is using the pointer. It is zero after Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose sets it to false before
        /// deleting, so the delete call cannot run twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Keeps the Parent object reachable from a non-owning wrapper for as long as the wrapper
        /// lives.
        /// </summary>
        protected object swigParent;

        internal ShapeCustom(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal ShapeCustom(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // An owning wrapper ignores Parent and stores nothing.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper yields a HandleRef with IntPtr.Zero, so native code receives a null
        /// pointer and nothing throws here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeCustom obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Deletes the native object if it is still owned and Dispose was never called.
        /// </summary>
        ~ShapeCustom() {
            Dispose();
        }

        /// <summary>
        /// For example, take an owning wrapper with a nonzero handle. The first call sets
        /// swigCMemOwn to false, calls delete_ShapeCustom and zeroes the handle. A second call sees
        /// the zero handle and only suppresses finalization. A non-owning wrapper just has its
        /// handle zeroed.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Once the handle is cleared the finalizer has nothing left to do.
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The three ApplyModifier overloads differ only in how many trailing arguments reach
        /// native code. __SWIG_0 takes aProgress and aReShape, __SWIG_1 takes aProgress only, and
        /// __SWIG_2 takes neither. M, aProgress and aReShape all go through
        /// Standard_Transient.getCPtr, so a null one becomes a null pointer.
        /// </summary>
        public static TopoDS.TopoDS_Shape ApplyModifier(TopoDS.TopoDS_Shape S, BRepTools.BRepTools_Modification M, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape context, ref BRepTools.BRepTools_Modifier MD, Message.Message_ProgressIndicator aProgress, ShapeBuild.ShapeBuild_ReShape aReShape) {
            // The result wrapper is created as owner of the native shape, so disposing it deletes
            // that shape.
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(M), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(context), BRepTools.BRepTools_Modifier.getCPtr(MD), Standard.Standard_Transient.getCPtr(aProgress), Standard.Standard_Transient.getCPtr(aReShape)), true);
            // A native error is recorded as pending and is thrown only here, after the call
            // returns. The same check follows every native call in this file.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ApplyModifier(TopoDS.TopoDS_Shape S, BRepTools.BRepTools_Modification M, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape context, ref BRepTools.BRepTools_Modifier MD, Message.Message_ProgressIndicator aProgress) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(M), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(context), BRepTools.BRepTools_Modifier.getCPtr(MD), Standard.Standard_Transient.getCPtr(aProgress)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ApplyModifier(TopoDS.TopoDS_Shape S, BRepTools.BRepTools_Modification M, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape context, ref BRepTools.BRepTools_Modifier MD) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyModifier__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(M), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(context), BRepTools.BRepTools_Modifier.getCPtr(MD)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape DirectFaces(TopoDS.TopoDS_Shape S) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectFaces(TopoDS.TopoDS_Shape.getCPtr(S)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ScaleShape(TopoDS.TopoDS_Shape S, double scale) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ScaleShape(TopoDS.TopoDS_Shape.getCPtr(S), scale), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Continuity3d and Continuity2d are passed as their int enum values. aParameters goes
        /// through Standard_Transient.getCPtr.
        /// </summary>
        public static TopoDS.TopoDS_Shape ApplyBSplineRestriction(TopoDS.TopoDS_Shape S, double Tol3d, double Tol2d, int MaxDegree, int MaxNbSegment, GeomAbs.GeomAbs_Shape Continuity3d, GeomAbs.GeomAbs_Shape Continuity2d, bool Degree, bool Rational, ShapeCustom_RestrictionParameters aParameters) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyBSplineRestriction(TopoDS.TopoDS_Shape.getCPtr(S), Tol3d, Tol2d, MaxDegree, MaxNbSegment, (int)Continuity3d, (int)Continuity2d, Degree, Rational, Standard.Standard_Transient.getCPtr(aParameters)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ApplyConvertToRevolution(TopoDS.TopoDS_Shape S) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToRevolution(TopoDS.TopoDS_Shape.getCPtr(S)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ApplySweptToElementary(TopoDS.TopoDS_Shape S) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplySweptToElementary(TopoDS.TopoDS_Shape.getCPtr(S)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This four-flag overload calls __SWIG_0. The three-flag overload below calls __SWIG_1 and
        /// passes no planeMode, which leaves that value to native code.
        /// </summary>
        public static TopoDS.TopoDS_Shape ApplyConvertToBSpline(TopoDS.TopoDS_Shape S, bool extrMode, bool revolMode, bool offsetMode, bool planeMode) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToBSpline__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), extrMode, revolMode, offsetMode, planeMode), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TopoDS.TopoDS_Shape ApplyConvertToBSpline(TopoDS.TopoDS_Shape S, bool extrMode, bool revolMode, bool offsetMode) {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_ApplyConvertToBSpline__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), extrMode, revolMode, offsetMode), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates the native object and takes ownership, so Dispose or the finalizer deletes it.
        /// </summary>
        public ShapeCustom() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom(), true) {
        }

    }
}
