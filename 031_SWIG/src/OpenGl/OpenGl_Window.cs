/*
 * Wraps a native OpenGl_Window for C#, where each method passes the stored native pointer to a
 * matching function in SWIG.OCCwrapCSharpPINVOKE and wraps or returns the result. A wrapper either
 * owns its native object, as when it comes from the public constructor or DownCast, or does not,
 * and Dispose deletes the native object only when it is owned. Native errors from construction or
 * DownCast are rethrown as managed exceptions once the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenGl {
public class OpenGl_Window : MMgt.MMgt_TShared {
  internal OpenGl_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a second
  /// Dispose skips the delete, while the base Dispose still runs every time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OpenGl_Window(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Resize() {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Resize(swigCPtr);
  }

  public Aspect.Aspect_Window PlatformWindow() {
    // The returned wrapper is marked as owning its native object, unlike the context wrapper from
    // GetGlContext.
    return new Aspect.Aspect_Window(SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_PlatformWindow(swigCPtr), true);
  }

  public int Width() {
    return SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Width(swigCPtr);
  }

  public int Height() {
    return SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Height(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Handle_OpenGl_Context GetGlContext() {
    return new SWIG.SWIGTYPE_p_Handle_OpenGl_Context(SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_GetGlContext(swigCPtr), false);
  }

  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Init(swigCPtr);
  }

  public virtual bool Activate() {
    return SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_Activate(swigCPtr);
  }

  public void SetSwapInterval() {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_SetSwapInterval(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_get_type_name();
  }

  public static OpenGl_Window DownCast(Standard.Standard_Transient T) {
    OpenGl_Window ret = new OpenGl_Window(SWIG.OCCwrapCSharpPINVOKE.OpenGl_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // The native call records an exception rather than throwing across the boundary, so it is
    // checked after the wrapper is built and rethrown here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OpenGl_Window(SWIG.SWIGTYPE_p_Handle_OpenGl_GraphicDriver theDriver, Aspect.Aspect_Window thePlatformWindow, System.IntPtr theGContext, SWIG.SWIGTYPE_p_Handle_OpenGl_Caps theCaps, SWIG.SWIGTYPE_p_Handle_OpenGl_Context theShareCtx) : this(SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_Window(SWIG.SWIGTYPE_p_Handle_OpenGl_GraphicDriver.getCPtr(theDriver), Standard.Standard_Transient.getCPtr(thePlatformWindow), theGContext, SWIG.SWIGTYPE_p_Handle_OpenGl_Caps.getCPtr(theCaps), SWIG.SWIGTYPE_p_Handle_OpenGl_Context.getCPtr(theShareCtx)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
