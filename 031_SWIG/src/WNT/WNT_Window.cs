/*
 * Wraps a native on-screen window and overrides the Aspect_Window members for mapping, resizing,
 * geometry and native handles. Windows are created in one of two ways: from a title, a WNT_WClass,
 * a style and a pixel rectangle, with optional background color, parent, menu and client data, or
 * by adopting an existing window handle. Every operation forwards this wrapper's native pointer to
 * an OCCwrapCSharpPINVOKE entry point. Only the descriptive constructors, Position, Size and
 * DownCast check for a pending native exception afterwards.
 */
namespace WNT {
    public class WNT_Window : Aspect.Aspect_Window {
        /// <summary>
        /// Adopts an existing native pointer; with cMemoryOwn true, Dispose will delete it.
        /// </summary>
        internal WNT_Window(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        /// <summary>
        /// The ownership flag is cleared before the native delete and the handle is zeroed
        /// afterwards, so repeated calls do nothing further except run the base cleanup.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_WNT_Window(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
        /// <summary>
        /// This is the full descriptive form. theClass is passed through
        /// Standard_Transient.getCPtr, so a null class reaches native code as a zero pointer.
        /// theBackColor is cast to its integer value, and the parent, menu and client struct are
        /// passed through unchanged as raw pointers.
        /// </summary>
        public WNT_Window(string theTitle, WNT_WClass theClass, SWIG.SWIGTYPE_p_DWORD theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, Quantity.Quantity_NameOfColor theBackColor, global::System.IntPtr theParent, global::System.IntPtr theMenu, global::System.IntPtr theClientStruct) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_0(theTitle, Standard.Standard_Transient.getCPtr(theClass), SWIG.SWIGTYPE_p_DWORD.getCPtr(theStyle), thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent, theMenu, theClientStruct), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// This and the overloads that follow each drop one trailing argument (client struct, then
        /// menu, parent and background color), and each calls a separate native variant that
        /// handles the missing values.
        /// </summary>
        public WNT_Window(string theTitle, WNT_WClass theClass, SWIG.SWIGTYPE_p_DWORD theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, Quantity.Quantity_NameOfColor theBackColor, global::System.IntPtr theParent, global::System.IntPtr theMenu) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_1(theTitle, Standard.Standard_Transient.getCPtr(theClass), SWIG.SWIGTYPE_p_DWORD.getCPtr(theStyle), thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent, theMenu), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public WNT_Window(string theTitle, WNT_WClass theClass, SWIG.SWIGTYPE_p_DWORD theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, Quantity.Quantity_NameOfColor theBackColor, global::System.IntPtr theParent) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_2(theTitle, Standard.Standard_Transient.getCPtr(theClass), SWIG.SWIGTYPE_p_DWORD.getCPtr(theStyle), thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor, theParent), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public WNT_Window(string theTitle, WNT_WClass theClass, SWIG.SWIGTYPE_p_DWORD theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight, Quantity.Quantity_NameOfColor theBackColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_3(theTitle, Standard.Standard_Transient.getCPtr(theClass), SWIG.SWIGTYPE_p_DWORD.getCPtr(theStyle), thePxLeft, thePxTop, thePxWidth, thePxHeight, (int)theBackColor), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// The minimal descriptive form: title, class, style and the pixel rectangle given as left,
        /// top, width and height.
        /// </summary>
        public WNT_Window(string theTitle, WNT_WClass theClass, SWIG.SWIGTYPE_p_DWORD theStyle, int thePxLeft, int thePxTop, int thePxWidth, int thePxHeight) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_4(theTitle, Standard.Standard_Transient.getCPtr(theClass), SWIG.SWIGTYPE_p_DWORD.getCPtr(theStyle), thePxLeft, thePxTop, thePxWidth, thePxHeight), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Wraps an already existing window handle with a background color; unlike the descriptive
        /// constructors, this one does not check for a pending exception.
        /// </summary>
        public WNT_Window(global::System.IntPtr aHandle, Quantity.Quantity_NameOfColor aBackColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_5(aHandle, (int)aBackColor), true) {
        }
    
        public WNT_Window(global::System.IntPtr aHandle) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Window__SWIG_6(aHandle), true) {
        }
    
        /// <summary>
        /// Passes the cursor as a raw pointer; the wrapper takes no ownership of it.
        /// </summary>
        public void SetCursor(global::System.IntPtr aCursor) {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_SetCursor(swigCPtr, aCursor);
        }
    
        /// <summary>
        /// The parameterless Map overrides the base class, while the Map(int) overload is new to
        /// this class and sends a mode value that the native side interprets.
        /// </summary>
        public override void Map() {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Map__SWIG_0(swigCPtr);
        }
    
        public void Map(int aMapMode) {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Map__SWIG_1(swigCPtr, aMapMode);
        }
    
        public override void Unmap() {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Unmap(swigCPtr);
        }
    
        /// <summary>
        /// The native call returns an integer that is cast straight to Aspect_TypeOfResize, so any
        /// value the native side returns lands in the enum without being checked.
        /// </summary>
        public override Aspect.Aspect_TypeOfResize DoResize() {
            Aspect.Aspect_TypeOfResize ret = (Aspect.Aspect_TypeOfResize)SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DoResize(swigCPtr);
            return ret;
        }
    
        public override bool DoMapping() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DoMapping(swigCPtr);
        }
    
        /// <summary>
        /// Forwards four coordinates unchanged; whether X1 and Y1 are a corner or a size is decided
        /// by the native method.
        /// </summary>
        public void SetPos(int X, int Y, int X1, int Y1) {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_SetPos(swigCPtr, X, Y, X1, Y1);
        }
    
        public override bool IsMapped() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_IsMapped(swigCPtr);
        }
    
        /// <summary>
        /// Returns the native double as is, with no computation done on the managed side.
        /// </summary>
        public override double Ratio() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Ratio(swigCPtr);
        }
    
        /// <summary>
        /// The ref parameters are filled in by the native call, so whatever the caller passes in is
        /// overwritten. For example, after Position(ref a, ref b, ref c, ref d), all four variables
        /// hold the native results.
        /// </summary>
        public override void Position(ref int X1, ref int Y1, ref int X2, ref int Y2) {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Position(swigCPtr, ref X1, ref Y1, ref X2, ref Y2);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Width and Height are written through the refs in the same way, and a native error is
        /// rethrown only after the values have been written back.
        /// </summary>
        public override void Size(ref int Width, ref int Height) {
            SWIG.OCCwrapCSharpPINVOKE.WNT_Window_Size(swigCPtr, ref Width, ref Height);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Returns raw native handles that the caller must not free through this wrapper.
        /// </summary>
        public global::System.IntPtr HWindow() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_HWindow(swigCPtr);
        }
    
        public global::System.IntPtr HParentWindow() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_HParentWindow(swigCPtr);
        }
    
        /// <summary>
        /// Each call wraps the native handle in a new owning object of the opaque Aspect_Drawable
        /// type.
        /// </summary>
        public override SWIG.SWIGTYPE_p_Aspect_Drawable NativeHandle() {
            return new SWIG.SWIGTYPE_p_Aspect_Drawable(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_NativeHandle(swigCPtr), true);
        }
    
        public override SWIG.SWIGTYPE_p_Aspect_Drawable NativeParentHandle() {
            return new SWIG.SWIGTYPE_p_Aspect_Drawable(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_NativeParentHandle(swigCPtr), true);
        }
    
        /// <summary>
        /// Wraps the native framebuffer configuration result in a new owning wrapper on each call.
        /// </summary>
        public override SWIG.SWIGTYPE_p_Aspect_FBConfig NativeFBConfig() {
            return new SWIG.SWIGTYPE_p_Aspect_FBConfig(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_NativeFBConfig(swigCPtr), true);
        }
    
        public new static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_Window_get_type_name();
        }
    
        /// <summary>
        /// Hides the base DownCast and wraps the native cast result as an owning WNT_Window.
        /// </summary>
        public new static WNT_Window DownCast(Standard.Standard_Transient T) {
            WNT_Window ret = new WNT_Window(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }
}
