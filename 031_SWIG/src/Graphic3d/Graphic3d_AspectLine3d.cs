/*
 * Wraps a native line appearance made of color, line type, width and shader program, using the
 * same forwarding pattern. Each member passes swigCPtr to a static P/Invoke entry point, object
 * arguments travel as native pointers, and calls taking objects rethrow any pending native
 * exception in C#. The color returned by Color is owned and must be disposed by the caller, while
 * the RGBA and shader-program pointers are wrapped without ownership.
 */
namespace Graphic3d {
    using System;
    using System.Runtime.InteropServices;

public class Graphic3d_AspectLine3d : Standard.Standard_Transient {
  internal Graphic3d_AspectLine3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Disposal follows this order: clear the ownership flag before the delete, zero the handle,
    // suppress the finalizer, then dispose the base, all under the instance lock.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_AspectLine3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_get_type_name();
  }

  /// <summary>
  /// Native defaults, and this wrapper owns the result.
  /// </summary>
  public Graphic3d_AspectLine3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectLine3d__SWIG_0(), true) {
  }

  /// <summary>
  /// The color is passed as a pointer, the line type as int and the width as double, followed by a
  /// pending-exception check.
  /// </summary>
  public Graphic3d_AspectLine3d(Quantity.Quantity_Color theColor, Aspect.Aspect_TypeOfLine theType, double theWidth) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectLine3d__SWIG_1(Quantity.Quantity_Color.getCPtr(theColor), (int)theType, theWidth), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Quantity_ColorRGBA ColorRGBA() {
    return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_ColorRGBA(swigCPtr), false);
  }

  public Quantity.Quantity_Color Color() {
    // Owned wrapper; disposing it deletes the native color.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_Color(swigCPtr), true);
  }

  public void SetColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_TypeOfLine Type() {
    // Cast from int without a range check.
    return (Aspect.Aspect_TypeOfLine)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_Type(swigCPtr);
  }

  public void SetType(Aspect.Aspect_TypeOfLine theType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetType(swigCPtr, (int)theType);
  }

  public float Width() {
    // Read back as float whichever SetWidth overload stored it.
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_Width(swigCPtr);
  }

  /// <summary>
  /// Overload resolution matters here: an int argument such as SetWidth(2) binds to the float
  /// overload, because float converts implicitly to double but not the reverse, so only a double
  /// argument reaches this entry point.
  /// </summary>
  public void SetWidth(double theWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetWidth__SWIG_0(swigCPtr, theWidth);
  }

  public void SetWidth(float theWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetWidth__SWIG_1(swigCPtr, theWidth);
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram ShaderProgram() {
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_ShaderProgram(swigCPtr), false);
  }

  public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_SetShaderProgram(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(Graphic3d_AspectLine3d theOther) {
    // Equality is decided natively; the other aspect is passed as its transient pointer, and a
    // pending exception is thrown before the result is returned.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_IsEqual(swigCPtr, Standard.Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Graphic3d_AspectLine3d DownCast(Standard.Standard_Transient T) {
    // Hides the base DownCast and wraps the result with ownership true.
    Graphic3d_AspectLine3d ret = new Graphic3d_AspectLine3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectLine3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
