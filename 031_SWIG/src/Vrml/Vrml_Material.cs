/*
 * Wraps a native material record that holds four color arrays (ambient, diffuse, specular and
 * emissive) and two real-valued arrays (shininess and transparency). Each array crosses the
 * boundary as an opaque handle wrapper. Every member forwards to an OCCwrapCSharpPINVOKE entry
 * point together with this wrapper's native pointer. Calls that can raise a native error then
 * check SWIGPendingException and rethrow it as a .NET exception. Dispose frees the native object
 * only when this wrapper owns it.
 */
namespace Vrml {
    public class Vrml_Material : MMgt.MMgt_TShared {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it, so
        /// pass false for pointers whose lifetime something else controls.
        /// </summary>
        internal Vrml_Material(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        /// <summary>
        /// Can be called repeatedly: after the first call the handle is zero, so later calls skip
        /// the native delete and only run the base cleanup.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the native delete, so a re-entrant
                        // or second call cannot delete the same pointer twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Vrml_Material(swigCPtr);
                    }
                    // Zeroing the handle makes any later member call pass a null pointer rather
                    // than a freed one.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Finalization is suppressed here because the native memory has already been
                // released or was never owned.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
        /// <summary>
        /// All six arrays go to a single native constructor, and the result is owned by this
        /// wrapper. A null argument is turned by getCPtr into a zero pointer, so how it is handled
        /// is up to the native side.
        /// </summary>
        public Vrml_Material(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aAmbientColor, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aDiffuseColor, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aSpecularColor, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aEmissiveColor, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal aShininess, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal aTransparency) : this(SWIG.OCCwrapCSharpPINVOKE.new_Vrml_Material__SWIG_0(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aAmbientColor), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aDiffuseColor), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aSpecularColor), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aEmissiveColor), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(aShininess), SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(aTransparency)), true) {
          // The native constructor reports failures by leaving a pending exception rather than
          // returning an error, so the exception must be rethrown right after the call.
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Creates a native material through the parameterless entry point; this overload performs
        /// no pending-exception check.
        /// </summary>
        public Vrml_Material() : this(SWIG.OCCwrapCSharpPINVOKE.new_Vrml_Material__SWIG_1(), true) {
        }
    
        /// <summary>
        /// Each setter replaces one array on the native object and then rethrows any error the
        /// native call left pending.
        /// </summary>
        public void SetAmbientColor(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aAmbientColor) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetAmbientColor(swigCPtr, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aAmbientColor));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Each getter wraps the returned handle pointer in a new object marked as owning (true),
        /// so every call produces a separate wrapper the caller is responsible for.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor AmbientColor() {
            return new SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_AmbientColor(swigCPtr), true);
        }
    
        public void SetDiffuseColor(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aDiffuseColor) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetDiffuseColor(swigCPtr, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aDiffuseColor));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor DiffuseColor() {
            return new SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DiffuseColor(swigCPtr), true);
        }
    
        public void SetSpecularColor(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aSpecularColor) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetSpecularColor(swigCPtr, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aSpecularColor));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor SpecularColor() {
            return new SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SpecularColor(swigCPtr), true);
        }
    
        public void SetEmissiveColor(SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor aEmissiveColor) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetEmissiveColor(swigCPtr, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(aEmissiveColor));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor EmissiveColor() {
            return new SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_EmissiveColor(swigCPtr), true);
        }
    
        public void SetShininess(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal aShininess) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetShininess(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(aShininess));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal Shininess() {
            return new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Shininess(swigCPtr), true);
        }
    
        public void SetTransparency(SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal aTransparency) {
          SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_SetTransparency(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(aTransparency));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal Transparency() {
            return new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Transparency(swigCPtr), true);
        }
    
        /// <summary>
        /// Writes the material to the given native stream and returns the stream it gets back. That
        /// return is wrapped with ownership false, so disposing the result never deletes the
        /// stream.
        /// </summary>
        public SWIG.SWIGTYPE_p_Standard_OStream Print(SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
            SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        /// <summary>
        /// Returns the native type name string; the new modifier hides the base class's static of
        /// the same name.
        /// </summary>
        public static new string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_get_type_name();
        }
    
        /// <summary>
        /// Asks the native side to cast a generic transient object to this type and wraps the
        /// result as owning. The native call decides what comes back when the object is not a
        /// material; this method does not test the pointer before wrapping it.
        /// </summary>
        public static Vrml_Material DownCast(Standard.Standard_Transient T) {
            Vrml_Material ret = new Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }
}
