/*
 * Wraps a native set of presentation settings: highlight method, color, transparency, Z-layer,
 * display mode and a basic fill-area aspect, plus JSON dumping. Each accessor forwards the
 * inherited native handle to a PINVOKE entry. The setters that pass object handles, the JSON dumps
 * and DownCast rethrow a pending native exception after the call. The setters and dumps are
 * virtual, which lets a derived wrapper override them, while the getters are not.
 */
namespace Graphic3d {
    public class Graphic3d_PresentationAttributes : Standard.Standard_Transient {
        internal Graphic3d_PresentationAttributes(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        public override void Dispose() {
            // The instance lock serialises Dispose, and the ownership flag is cleared before the
            // native delete, so repeated calls never delete twice.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_PresentationAttributes(swigCPtr);
                    }
                    // A zeroed handle marks the wrapper as disposed; later calls skip the delete
                    // block.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize((object)this);
                base.Dispose();
            }
        }
        public static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_get_type_name();
        }
        /// <summary>
        /// Creates a new native object with default settings; this wrapper owns it.
        /// </summary>
        public Graphic3d_PresentationAttributes() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_PresentationAttributes(), true) {
        }
        public Aspect.Aspect_TypeOfHighlightMethod Method() {
            return (Aspect.Aspect_TypeOfHighlightMethod)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Method(swigCPtr);
        }
        /// <summary>
        /// The enum crosses to native code as its int value; because the method is virtual, an
        /// override that does not call base skips this forwarding entirely.
        /// </summary>
        public virtual void SetMethod(Aspect.Aspect_TypeOfHighlightMethod theMethod) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetMethod(swigCPtr, (int)theMethod);
        }
        public SWIG.SWIGTYPE_p_Quantity_ColorRGBA ColorRGBA() {
            // ColorRGBA wraps a native pointer with ownership false, whereas Color creates its
            // wrapper with ownership true.
            return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_ColorRGBA(swigCPtr), false);
        }
        public Quantity.Quantity_Color Color() {
            return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Color(swigCPtr), true);
        }
        public virtual void SetColor(Quantity.Quantity_Color theColor) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public float Transparency() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_Transparency(swigCPtr);
        }
        public virtual void SetTransparency(float theTranspCoef) {
            // The transparency coefficient is passed unchanged as a float; no range is checked on
            // the managed side.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetTransparency(swigCPtr, theTranspCoef);
        }
        public int ZLayer() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_ZLayer(swigCPtr);
        }
        public virtual void SetZLayer(int theLayer) {
            // The layer id is a plain int passed straight through; ZLayer reads back whatever
            // native code stored.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetZLayer(swigCPtr, theLayer);
        }
        public int DisplayMode() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DisplayMode(swigCPtr);
        }
        public virtual void SetDisplayMode(int theMode) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetDisplayMode(swigCPtr, theMode);
        }
        public SWIG.SWIGTYPE_p_Handle_Graphic3d_AspectFillArea3d BasicFillAreaAspect() {
            // Returns an unowned wrapper around a pointer to the native aspect handle, so
            // disposing it does not release the aspect.
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_BasicFillAreaAspect(swigCPtr), false);
        }
        public virtual void SetBasicFillAreaAspect(SWIG.SWIGTYPE_p_Handle_Graphic3d_AspectFillArea3d theAspect) {
            // Passes the address held by the aspect-handle wrapper and rethrows any error the
            // native setter left pending.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_SetBasicFillAreaAspect(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_AspectFillArea3d.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            // Depth is forwarded as given; the overload without it calls a different native entry.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public static Graphic3d_PresentationAttributes DownCast(Standard.Standard_Transient T) {
            // Builds the result wrapper with ownership from the native cast of T, then rethrows a
            // pending native error if one was recorded.
            Graphic3d_PresentationAttributes ret = new Graphic3d_PresentationAttributes(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_PresentationAttributes_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
