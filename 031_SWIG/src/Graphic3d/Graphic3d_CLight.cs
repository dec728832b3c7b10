/*
 * Wraps a native light source so managed code can create one of a given light type and then read
 * or change its name, color, on/off and headlight flags, position, direction, attenuation, cone
 * angle, concentration, intensity, smoothing and range, or dump it as JSON. Instance methods pass
 * the inherited native handle to a matching entry in the PINVOKE class. Calls that pass an object
 * handle or fill ref parameters then check the pending-exception slot and rethrow any error the
 * native side stored. Getters that return strings, colors, points or directions wrap their result
 * with ownership, while the packed vector getters wrap pointers without it.
 */
namespace Graphic3d {
    public class Graphic3d_CLight : Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
        /// Dispose deletes the native light, so pass true only for a pointer this wrapper is
        /// responsible for freeing.
        /// </summary>
        internal Graphic3d_CLight(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        public override void Dispose() {
            // Locking on the instance keeps concurrent Dispose calls from both reaching the native
            // delete for the same pointer.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, so a repeated Dispose
                        // finds it false and cannot delete the native light a second time.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_CLight(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip this block entirely; any
                    // method called after disposal sends a zero pointer to native code.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
                }
                // Once the native side is released there is nothing left for a finalizer to do, so
                // finalization is suppressed before the base cleanup runs.
                System.GC.SuppressFinalize((object)this);
                base.Dispose();
            }
        }
        public static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_get_type_name();
        }
        /// <summary>
        /// The light type is fixed at construction and crosses to native code as its integer enum
        /// value; the resulting wrapper owns the new native light.
        /// </summary>
        public Graphic3d_CLight(Graphic3d_TypeOfLightSource theType) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CLight((int)theType), true) {
        }
        public Graphic3d_TypeOfLightSource Type() {
            return (Graphic3d_TypeOfLightSource)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Type(swigCPtr);
        }
        public TCollection.TCollection_AsciiString Name() {
            // Wraps the returned native string with ownership, so each call yields a separate
            // wrapper that the caller may dispose independently of the light.
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Name(swigCPtr), true);
        }
        public void SetName(TCollection.TCollection_AsciiString theName) {
            // Sends the string's native handle, then rethrows any exception the native call left
            // pending, so a failed set surfaces here rather than on a later call.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public Quantity.Quantity_Color Color() {
            // Returns a new owned color wrapper on every call; changing that wrapper does not go
            // through SetColor.
            return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Color(swigCPtr), true);
        }
        public void SetColor(Quantity.Quantity_Color theColor) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public bool IsEnabled() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_IsEnabled(swigCPtr);
        }
        public void SetEnabled(bool theIsOn) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetEnabled(swigCPtr, theIsOn);
        }
        public bool IsHeadlight() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_IsHeadlight(swigCPtr);
        }
        public bool Headlight() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Headlight(swigCPtr);
        }
        public void SetHeadlight(bool theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetHeadlight(swigCPtr, theValue);
        }
        public gp.gp_Pnt Position() {
            return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Position__SWIG_0(swigCPtr), true);
        }
        public void SetPosition(gp.gp_Pnt thePosition) {
            // Reads the point through its native handle; a native error is rethrown as a managed
            // exception once the call returns.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetPosition__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(thePosition));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Writes the light's coordinates into the three ref arguments, overwriting whatever the
        /// caller passed in; after Position(ref x, ref y, ref z) the three variables hold X, Y and
        /// Z.
        /// </summary>
        public void Position(ref double theX, ref double theY, ref double theZ) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Position__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void SetPosition(double theX, double theY, double theZ) {
            // Coordinate overload of SetPosition; it takes plain doubles and checks no pending
            // exception.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetPosition__SWIG_1(swigCPtr, theX, theY, theZ);
        }
        public float ConstAttenuation() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_ConstAttenuation(swigCPtr);
        }
        public float LinearAttenuation() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_LinearAttenuation(swigCPtr);
        }
        /// <summary>
        /// Fills two double ref arguments, while ConstAttenuation, LinearAttenuation and
        /// SetAttenuation use float, so this is the only overload that reads the coefficients at
        /// double width.
        /// </summary>
        public void Attenuation(ref double theConstAttenuation, ref double theLinearAttenuation) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Attenuation(swigCPtr, ref theConstAttenuation, ref theLinearAttenuation);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void SetAttenuation(float theConstAttenuation, float theLinearAttenuation) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetAttenuation(swigCPtr, theConstAttenuation, theLinearAttenuation);
        }
        public gp.gp_Dir Direction() {
            // Returns a new owned direction wrapper on each call, like Position does for points.
            return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Direction__SWIG_0(swigCPtr), true);
        }
        public void SetDirection(gp.gp_Dir theDir) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetDirection__SWIG_0(swigCPtr, gp.gp_Dir.getCPtr(theDir));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Writes the three direction components into the ref arguments, replacing the caller's
        /// values, and rethrows a pending native error afterwards.
        /// </summary>
        public void Direction(ref double theVx, ref double theVy, ref double theVz) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Direction__SWIG_1(swigCPtr, ref theVx, ref theVy, ref theVz);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void SetDirection(double theVx, double theVy, double theVz) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetDirection__SWIG_1(swigCPtr, theVx, theVy, theVz);
        }
        public float Angle() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Angle(swigCPtr);
        }
        public void SetAngle(float theAngle) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetAngle(swigCPtr, theAngle);
        }
        public float Concentration() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Concentration(swigCPtr);
        }
        public void SetConcentration(float theConcentration) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetConcentration(swigCPtr, theConcentration);
        }
        public float Intensity() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Intensity(swigCPtr);
        }
        public void SetIntensity(float theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetIntensity(swigCPtr, theValue);
        }
        /// <summary>
        /// Smoothness is the only read accessor for smoothing; SetSmoothRadius and SetSmoothAngle
        /// both write a value that is read back here, with no separate radius or angle getter.
        /// </summary>
        public float Smoothness() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Smoothness(swigCPtr);
        }
        public void SetSmoothRadius(float theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetSmoothRadius(swigCPtr, theValue);
        }
        public void SetSmoothAngle(float theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetSmoothAngle(swigCPtr, theValue);
        }
        public float Range() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Range(swigCPtr);
        }
        public void SetRange(float theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_SetRange(swigCPtr, theValue);
        }
        public TCollection.TCollection_AsciiString GetId() {
            // Each call wraps a fresh owned native string holding the light's identifier.
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_GetId(swigCPtr), true);
        }
        public SWIG.SWIGTYPE_p_Graphic3d_Vec4 PackedParams() {
            // The packed vector getters wrap the native pointer with ownership false, so disposing
            // the returned object frees no native memory.
            return new SWIG.SWIGTYPE_p_Graphic3d_Vec4(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedParams(swigCPtr), false);
        }
        public SWIG.SWIGTYPE_p_Graphic3d_Vec4 PackedColor() {
            return new SWIG.SWIGTYPE_p_Graphic3d_Vec4(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedColor(swigCPtr), false);
        }
        public SWIG.SWIGTYPE_p_Graphic3d_Vec4 PackedDirectionRange() {
            return new SWIG.SWIGTYPE_p_Graphic3d_Vec4(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_PackedDirectionRange(swigCPtr), false);
        }
        public SWIG.SWIGTYPE_p_Standard_Size Revision() {
            // Unlike the packed getters, the revision value is wrapped with ownership set to true.
            return new SWIG.SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_Revision(swigCPtr), true);
        }
        public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            // theDepth is passed through unchanged; the one-argument overload below calls a
            // separate native entry that takes no depth.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public static Graphic3d_CLight DownCast(Standard.Standard_Transient T) {
            // Wraps whatever pointer the native cast returns with ownership set, and only then
            // checks for a pending native error, so the wrapper is already built when an exception
            // is thrown.
            Graphic3d_CLight ret = new Graphic3d_CLight(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
