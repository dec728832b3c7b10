/*
 * Wraps a native window-class record built from a class name, a window procedure pointer, a style
 * value, extra byte counts, a cursor, an icon and a menu name. The six public constructors differ
 * only in how many trailing arguments they pass, and each one calls its own native constructor
 * variant. Every constructor rethrows any pending native exception. After creation, the accessors
 * read back the window procedure, the name and the instance pointer. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace WNT {
    public class WNT_WClass : MMgt.MMgt_TShared {
        /// <summary>
        /// Wraps an existing native pointer; pass true for cMemoryOwn only when this wrapper should
        /// delete it.
        /// </summary>
        internal WNT_WClass(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        /// <summary>
        /// The ownership flag is cleared before deleting and the handle is zeroed afterwards, so a
        /// second Dispose neither deletes again nor touches freed memory.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_WNT_WClass(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Suppresses finalization and then runs the base class cleanup, all while holding
                // the lock on this instance.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
        /// <summary>
        /// This is the longest overload, which also sends aMenuName. aStyle is an opaque wrapper
        /// that getCPtr converts to a pointer (zero when null), while the cursor and icon are
        /// passed as raw IntPtr values.
        /// </summary>
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle, int aClassExtra, int aWindowExtra, global::System.IntPtr aCursor, global::System.IntPtr anIcon, string aMenuName) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_0(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle), aClassExtra, aWindowExtra, aCursor, anIcon, aMenuName), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Same as the full form but without a menu name; the native variant it calls supplies
        /// whatever it uses in place of the missing argument.
        /// </summary>
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle, int aClassExtra, int aWindowExtra, global::System.IntPtr aCursor, global::System.IntPtr anIcon) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_1(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle), aClassExtra, aWindowExtra, aCursor, anIcon), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle, int aClassExtra, int aWindowExtra, global::System.IntPtr aCursor) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_2(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle), aClassExtra, aWindowExtra, aCursor), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// With fewer arguments each step down, this overload stops after the class and window
        /// extra counts and leaves the cursor, icon and menu to its native variant.
        /// </summary>
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle, int aClassExtra, int aWindowExtra) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_3(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle), aClassExtra, aWindowExtra), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle, int aClassExtra) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_4(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle), aClassExtra), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// The shortest form: name, procedure and style only.
        /// </summary>
        public WNT_WClass(string aClassName, global::System.IntPtr aWndProc, SWIG.SWIGTYPE_p_UINT aStyle) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_WClass__SWIG_5(aClassName, aWndProc, SWIG.SWIGTYPE_p_UINT.getCPtr(aStyle)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// Returns the stored window procedure as a raw pointer, without wrapping or taking
        /// ownership of it.
        /// </summary>
        public global::System.IntPtr WndProc() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_WndProc(swigCPtr);
        }
    
        /// <summary>
        /// The new modifier hides a base member called Name, so calls made through a base-class
        /// reference will not reach this method.
        /// </summary>
        public new string Name() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_Name(swigCPtr);
        }
    
        /// <summary>
        /// Returns a raw native instance pointer; nothing is owned or freed through it.
        /// </summary>
        public global::System.IntPtr Instance() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_Instance(swigCPtr);
        }
    
        public static new string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_get_type_name();
        }
    
        /// <summary>
        /// Wraps the native down-cast result as an owning object without checking whether the
        /// returned pointer is zero.
        /// </summary>
        public static WNT_WClass DownCast(Standard.Standard_Transient T) {
            WNT_WClass ret = new WNT_WClass(SWIG.OCCwrapCSharpPINVOKE.WNT_WClass_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }
}
