/*
 * Exposes a native highlight style (method, color and transparency) to C# by passing its handle to
 * native functions through P/Invoke. Each instance holds that handle and an ownership flag in its
 * base. The public constructors create a native object and take ownership of it. The getters and
 * setters act on the native object through the handle. After calls that can raise a native error,
 * a pending error is taken from the interop layer and rethrown as a C# exception.
 */
namespace Graphic3d {
public class Graphic3d_HighlightStyle : Standard.Standard_Transient {
  internal Graphic3d_HighlightStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The native object is deleted only when this wrapper owns it. The flag is cleared before the
  /// delete and the handle is zeroed after it, so a second Dispose skips the delete and goes
  /// straight to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_HighlightStyle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The method enum crosses as its int value and the color as its native handle.
  /// </summary>
  public Graphic3d_HighlightStyle(Aspect.Aspect_TypeOfHighlightMethod theMethod, Quantity.Quantity_Color theColor, float theTransparency) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HighlightStyle__SWIG_0((int)theMethod, Quantity.Quantity_Color.getCPtr(theColor), theTransparency), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_HighlightStyle(Aspect.Aspect_TypeOfHighlightMethod theMethod, Quantity.Quantity_Color theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HighlightStyle__SWIG_1((int)theMethod, Quantity.Quantity_Color.getCPtr(theColor)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_HighlightStyle(Aspect.Aspect_TypeOfHighlightMethod theMethod) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HighlightStyle__SWIG_2((int)theMethod), true) {
  }

  public Graphic3d_HighlightStyle() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HighlightStyle__SWIG_3(), true) {
  }

  public Graphic3d_HighlightStyle(Graphic3d_HighlightStyle theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_HighlightStyle__SWIG_4(Standard.Standard_Transient.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMethod(Aspect.Aspect_TypeOfHighlightMethod theMethod) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_SetMethod(swigCPtr, (int)theMethod);
  }

  public Aspect.Aspect_TypeOfHighlightMethod Method() {
    // The int from native is cast back to the enum with no range check, so an unknown value is
    // kept as is.
    return (Aspect.Aspect_TypeOfHighlightMethod)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_Method(swigCPtr);
  }

  public void SetColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color Color() {
    // The returned color wrapper is marked as owning its native object, so disposing it frees that
    // object, not this style.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_Color(swigCPtr), true);
  }

  public void SetTransparency(float theTranspCoef) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_SetTransparency(swigCPtr, theTranspCoef);
  }

  public float Transparency() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_Transparency(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Graphic3d_Vec4 ColorFltPtr() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_ColorFltPtr(swigCPtr);
    // This wrapper does not own the pointed-to data, so it must not outlive this style; a zero
    // pointer gives null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_Graphic3d_Vec4(cPtr, false);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_get_type_name();
  }

  public static Graphic3d_HighlightStyle DownCast(Standard.Standard_Transient T) {
    // The result is a new wrapper, or null if the native cast yields no object.
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_HighlightStyle_DownCast(Standard.Standard_Transient.getCPtr(T));
    // An object found by the cast gets a wrapper that owns its handle, like the one from a
    // constructor.
    Graphic3d_HighlightStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_HighlightStyle(cPtr, true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
