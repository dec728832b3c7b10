/*
 * Wraps a native dimension object so C# code can read and change its value, plane, text position,
 * units, flyout, aspect and special symbol. Every member forwards to one entry point of the static
 * interop class and passes swigCPtr as the target. Virtual members let subclasses such as
 * AIS_DiameterDimension send the same calls to their own native entry points. Results of object
 * type come back as new wrappers that own their native pointers, while numbers, flags and enums
 * are returned directly. Some setters, mostly those taking object arguments, check the
 * pending-exception slot after the native call, and plain getters and the setters taking numbers
 * or nothing do not.
 */
namespace AIS {
    using System;
    using System.Runtime.InteropServices;

    public class AIS_Dimension : AIS_InteractiveObject {
        /// <summary>
        /// Members take the values 0, 1 and 2 in declaration order, since no explicit values are
        /// given.
        /// </summary>
        public enum ComputeMode {
            ComputeMode_All,
            ComputeMode_Line,
            ComputeMode_Text
        }

        /// <summary>
        /// Shared by subclasses and by DownCast; cMemoryOwn decides whether Dispose deletes the
        /// native object.
        /// </summary>
        internal AIS_Dimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                // Same release order as in the subclasses: clear ownership, delete natively, zero
                // the handle, then pass control to the base Dispose.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_AIS_Dimension(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The enum is sent to native code as its int value; unlike the subclass constructors, this
        /// one does not check for a pending native exception.
        /// </summary>
        public AIS_Dimension(AIS_KindOfDimension theType) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_Dimension((int)theType), true) {
        }

        public double GetValue() {
            double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetValue(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes no argument and no exception check follows, so native errors here are not turned
        /// into managed exceptions.
        /// </summary>
        public void SetComputedValue() {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetComputedValue(swigCPtr);
        }

        /// <summary>
        /// The double overload has no pending-exception check, whereas the
        /// TCollection_ExtendedString overload below does.
        /// </summary>
        public void SetCustomValue(double theValue) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetCustomValue__SWIG_0(swigCPtr, theValue);
        }

        public void SetCustomValue(TCollection.TCollection_ExtendedString theValue) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetCustomValue__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theValue));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_ExtendedString GetCustomValue() {
            TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetCustomValue(swigCPtr), true);
            return ret;
        }

        public gp.gp_Pln GetPlane() {
            gp.gp_Pln ret = new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetPlane(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Returns a plain int with no enum conversion, so callers interpret the value themselves.
        /// </summary>
        public int GetGeometryType() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetGeometryType(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Virtual so a subclass can send the plane to its own native entry point; UnsetCustomPlane
        /// below is not virtual.
        /// </summary>
        public virtual void SetCustomPlane(gp.gp_Pln thePlane) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetCustomPlane(swigCPtr, gp.gp_Pln.getCPtr(thePlane));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UnsetCustomPlane() {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_UnsetCustomPlane(swigCPtr);
        }

        public bool IsTextPositionCustom() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_IsTextPositionCustom(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Overridden in AIS_DiameterDimension, where the call goes to the diameter's native entry
        /// point instead of this one.
        /// </summary>
        public virtual void SetTextPosition(gp.gp_Pnt arg0) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(arg0));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual gp.gp_Pnt GetTextPosition() {
            gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetTextPosition(swigCPtr), true);
            return ret;
        }

        public SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect DimensionAspect() {
            // The result is an opaque pointer wrapper with no typed members here; it can be passed
            // back to SetDimensionAspect.
            SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect ret = new SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_DimensionAspect(swigCPtr), true);
            return ret;
        }

        public void SetDimensionAspect(SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect theDimensionAspect) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetDimensionAspect(swigCPtr, SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect.getCPtr(theDimensionAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public AIS_KindOfDimension KindOfDimension() {
            // A plain cast from the native int; an int that matches no AIS_KindOfDimension member
            // still yields a value of that enum type without error.
            AIS_KindOfDimension ret = (AIS_KindOfDimension)SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_KindOfDimension(swigCPtr);
            return ret;
        }

        public override AIS_KindOfInteractive Type() {
            // Same int-to-enum cast as KindOfDimension, here into AIS_KindOfInteractive,
            // overriding the base class version.
            AIS_KindOfInteractive ret = (AIS_KindOfInteractive)SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_Type(swigCPtr);
            return ret;
        }

        public override bool AcceptDisplayMode(int theMode) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_AcceptDisplayMode(swigCPtr, theMode);
            return ret;
        }

        public SWIG.SWIGTYPE_p_AIS_DisplaySpecialSymbol DisplaySpecialSymbol() {
            SWIG.SWIGTYPE_p_AIS_DisplaySpecialSymbol ret = new SWIG.SWIGTYPE_p_AIS_DisplaySpecialSymbol(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_DisplaySpecialSymbol(swigCPtr), true);
            return ret;
        }

        public void SetDisplaySpecialSymbol(SWIG.SWIGTYPE_p_AIS_DisplaySpecialSymbol theDisplaySpecSymbol) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetDisplaySpecialSymbol(swigCPtr, SWIG.SWIGTYPE_p_AIS_DisplaySpecialSymbol.getCPtr(theDisplaySpecSymbol));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The symbol is carried as a short in both directions, with no range check on the C# side.
        /// </summary>
        public short SpecialSymbol() {
            short ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SpecialSymbol(swigCPtr);
            return ret;
        }

        public void SetSpecialSymbol(short theSpecialSymbol) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetSpecialSymbol(swigCPtr, theSpecialSymbol);
        }

        /// <summary>
        /// The four unit members are virtual so the diameter subclass can route them to its own
        /// native calls; setters rethrow native errors and getters do not check.
        /// </summary>
        public virtual TCollection.TCollection_AsciiString GetDisplayUnits() {
            TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetDisplayUnits(swigCPtr), true);
            return ret;
        }

        public virtual TCollection.TCollection_AsciiString GetModelUnits() {
            TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetModelUnits(swigCPtr), true);
            return ret;
        }

        public virtual void SetDisplayUnits(TCollection.TCollection_AsciiString arg0) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(arg0));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void SetModelUnits(TCollection.TCollection_AsciiString arg0) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(arg0));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UnsetFixedTextPosition() {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_UnsetFixedTextPosition(swigCPtr);
        }

        /// <summary>
        /// The tolerance and flyout setters pass the double unchanged to native code, with no
        /// validation and no exception check.
        /// </summary>
        public double SelToleranceForText2d() {
            double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SelToleranceForText2d(swigCPtr);
            return ret;
        }

        public void SetSelToleranceForText2d(double theTol) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetSelToleranceForText2d(swigCPtr, theTol);
        }

        public double GetFlyout() {
            double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_GetFlyout(swigCPtr);
            return ret;
        }

        public void SetFlyout(double theFlyout) {
            SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_SetFlyout(swigCPtr, theFlyout);
        }

        /// <summary>
        /// Virtual, but the diameter subclass shown does not override it, so calls through it reach
        /// this native entry point.
        /// </summary>
        public virtual bool IsValid() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_IsValid(swigCPtr);
            return ret;
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_get_type_name();
            return ret;
        }

        public static new AIS_Dimension DownCast(Standard.Standard_Transient T) {
            // Like the subclass DownCast, the returned wrapper owns the pointer the native cast
            // produced, and a pending native error is thrown only after that wrapper has been
            // built.
            AIS_Dimension ret = new AIS_Dimension(SWIG.OCCwrapCSharpPINVOKE.AIS_Dimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
