namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Base wrapper for native windows; the SetBackground overloads take a background object, a colour
/// name, a single colour, or a two-colour gradient.
/// </summary>
public class Aspect_Window : MMgt.MMgt_TShared {
  internal Aspect_Window(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed, so a later Dispose call does not
  /// free the window again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_Window(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Applies an existing background. <br></br>
/// If the AspectColor is -1 it is the last valuewhich is preserved.
/// </summary>
  public void SetBackground(Aspect_Background ABack) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_0(swigCPtr, Aspect_Background.getCPtr(ABack));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Defines the solid background through the Quantity_NameOfColor
/// </summary>
  public void SetBackground(Quantity.Quantity_NameOfColor theNameOfColor) {
    // The colour name is passed as its int value, so the enums on both sides must match.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_1(swigCPtr, (int)theNameOfColor);
  }

/// <summary>
/// Defines the solid background through the Quantity_Color
/// </summary>
  public void SetBackground(Quantity.Quantity_Color color) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_2(swigCPtr, Quantity.Quantity_Color.getCPtr(color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload resolution picks this version for a gradient argument; a null one is passed as a zero
  /// handle.
  /// </summary>
  public void SetBackground(Aspect_GradientBackground ABackground) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_3(swigCPtr, Aspect_GradientBackground.getCPtr(ABackground));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackground(Quantity.Quantity_Color theFirstColor, Quantity.Quantity_Color theSecondColor, Aspect_GradientFillMethod theFillMethod) {
    // Builds the gradient on the native side from the two colours and the fill method, with no
    // Aspect_GradientBackground to keep around.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetBackground__SWIG_4(swigCPtr, Quantity.Quantity_Color.getCPtr(theFirstColor), Quantity.Quantity_Color.getCPtr(theSecondColor), (int)theFillMethod);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Call the Graphic driver for mapping. <br></br>
/// Generates the expose or resize event.<br></br>
/// Checks if the window was resized when unmapped; <br></br>
/// in this case the window is resized before being mapped. <br></br>
/// The visual may be changed.
/// </summary>
  public virtual void Map() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Map(swigCPtr);
  }

/// <summary>
/// Close out the window.
/// </summary>
  public virtual void Unmap() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Unmap(swigCPtr);
  }

/// <summary>
/// Check if the window has been resized after pending resize events. <br></br>
/// resized is set to true if the resize event is found and the new size is returned in <br></br>
/// Width and Height. <br></br>
/// The return value is true if the window was mapped and the window was resized, <br></br>
/// or if the window was unmapped and a resize was pending. <br></br>
/// resized is set to false if no resize event is found and Width, Height are meaningless. <br></br>
/// The return value is FALSE.
/// </summary>
  public virtual Aspect_TypeOfResize DoResize() {
    // The native int is cast to Aspect_TypeOfResize without a range check.
    Aspect_TypeOfResize ret = (Aspect_TypeOfResize)SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DoResize(swigCPtr);
    return ret;
  }

/// <summary>
/// Check if there is some pending mapping and apply it.<br></br>
/// Gives the value for the mapping.<br></br>
/// If there is some mapping pending defines it. <br></br>
/// Returns TRUE if there is some pending mapping (modification).
/// </summary>
  public virtual bool DoMapping() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DoMapping(swigCPtr);
    return ret;
  }

  public Aspect_Background Background() {
    // The returned wrapper is marked as owning and is separate from this window's lifetime;
    // disposing it frees that native object.
    Aspect_Background ret = new Aspect_Background(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Background(swigCPtr), true);
    return ret;
  }

  public Aspect_FillMethod BackgroundFillMethod() {
    Aspect_FillMethod ret = (Aspect_FillMethod)SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_BackgroundFillMethod(swigCPtr);
    return ret;
  }

  public Aspect_GradientBackground GradientBackground() {
    // As with Background, the result is an owning wrapper, so dispose it only once.
    Aspect_GradientBackground ret = new Aspect_GradientBackground(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_GradientBackground(swigCPtr), true);
    return ret;
  }

/// <summary>
/// Returns true if the window is mapped on the screen.
/// </summary>
  public virtual bool IsMapped() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_IsMapped(swigCPtr);
    return ret;
  }

/// <summary>
/// Indicates whether window is virtual.
/// </summary>
  public bool IsVirtual() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_IsVirtual(swigCPtr);
    return ret;
  }

/// <summary>
/// Changes virtual flag.<br></br>
/// Method will fail if window is already constructed.
/// </summary>
  public void SetVirtual(bool theVirtual) {
    // Call before the window is constructed; afterwards the native side rejects the change.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_SetVirtual(swigCPtr, theVirtual);
  }

/// <summary>
/// Returns Window Dimension Ratio DY/DX
/// </summary>
  public virtual double Ratio() {
    // Height over width, so for example a 800 by 600 window gives 0.75.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Ratio(swigCPtr);
    return ret;
  }

  public virtual void Position(ref int X1, ref int Y1, ref int X2, ref int Y2) {
    // The ref arguments hold the native results when the call returns; a pending native exception
    // is thrown after that.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Position(swigCPtr, ref X1, ref Y1, ref X2, ref Y2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Size(ref int Width, ref int Height) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_Size(swigCPtr, ref Width, ref Height);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIG.SWIGTYPE_p_Aspect_Drawable NativeHandle() {
    // The drawable handle is wrapped as owning memory; disposing it affects only that wrapper's
    // pointer.
    SWIG.SWIGTYPE_p_Aspect_Drawable ret = new SWIG.SWIGTYPE_p_Aspect_Drawable(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_NativeHandle(swigCPtr), true);
    return ret;
  }

  public virtual SWIG.SWIGTYPE_p_Aspect_Drawable NativeParentHandle() {
    SWIG.SWIGTYPE_p_Aspect_Drawable ret = new SWIG.SWIGTYPE_p_Aspect_Drawable(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_NativeParentHandle(swigCPtr), true);
    return ret;
  }

  public virtual SWIG.SWIGTYPE_p_Aspect_FBConfig NativeFBConfig() {
    SWIG.SWIGTYPE_p_Aspect_FBConfig ret = new SWIG.SWIGTYPE_p_Aspect_FBConfig(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_NativeFBConfig(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_get_type_name();
    return ret;
  }

  public static Aspect_Window DownCast(Standard.Standard_Transient T) {
    // The owning wrapper may hold a null handle if T is not a window.
    Aspect_Window ret = new Aspect_Window(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
