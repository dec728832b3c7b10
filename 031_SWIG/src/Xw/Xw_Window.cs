namespace Xw {

/// <summary>
/// Wrapper for an X11 window that a view draws into; the counterpart of Windows' WNT_Window.
/// </summary>
public class Xw_Window : Aspect.Aspect_Window {
  internal Xw_Window(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Wraps an existing X11 window (its XID), such as the handle of a WinForms control under Mono.
  /// </summary>
  public Xw_Window(Aspect.Aspect_DisplayConnection theXDisplay, global::System.IntPtr theXWin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Xw_Window(Standard.Standard_Transient.getCPtr(theXDisplay), theXWin), true) {
  }

}

}
