/*
 * Wraps a native marker appearance made of marker type, color and scale, with an optional texture.
 * The texture can be given as a sized byte bitmap, an image, or a marker-image handle. Every
 * member forwards swigCPtr to a static P/Invoke entry point; object arguments go as native
 * pointers and enums as int. Calls taking objects or reference outputs rethrow any pending native
 * exception. Color results are owned by the returned wrapper, while RGBA, marker-image and
 * shader-program results are wrapped without ownership.
 */
namespace Graphic3d {
    using System;
    using System.Runtime.InteropServices;

public class Graphic3d_AspectMarker3d : Standard.Standard_Transient {
  internal Graphic3d_AspectMarker3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Disposal runs under the instance lock in this order: clear ownership before the delete, zero
    // the handle, suppress the finalizer, then base disposal.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_AspectMarker3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_get_type_name();
  }

  /// <summary>
  /// Native defaults, owned by this wrapper.
  /// </summary>
  public Graphic3d_AspectMarker3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a typed marker: the type is passed as int, the color as a pointer and the scale as a
  /// double.
  /// </summary>
  public Graphic3d_AspectMarker3d(Aspect.Aspect_TypeOfMarker theType, Quantity.Quantity_Color theColor, double theScale) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_1((int)theType, Quantity.Quantity_Color.getCPtr(theColor), theScale), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a bitmap marker: width and height describe the byte-array handle passed after them, and
  /// all are sent in one native call.
  /// </summary>
  public Graphic3d_AspectMarker3d(Quantity.Quantity_Color theColor, int theWidth, int theHeight, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfByte theTextureBitmap) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_2(Quantity.Quantity_Color.getCPtr(theColor), theWidth, theHeight, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfByte.getCPtr(theTextureBitmap)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The image pointer comes from Standard_Transient.getCPtr, which compiles because Image_PixMap
  /// converts to Standard_Transient.
  /// </summary>
  public Graphic3d_AspectMarker3d(Image.Image_PixMap theTextureImage) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectMarker3d__SWIG_3(Standard.Standard_Transient.getCPtr(theTextureImage)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Quantity_ColorRGBA ColorRGBA() {
    // Wrapped with ownership false, so this wrapper does not free the pointer.
    return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_ColorRGBA(swigCPtr), false);
  }

  public Quantity.Quantity_Color Color() {
    // Wrapped with ownership true; the caller disposes the returned color.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_Color(swigCPtr), true);
  }

  public void SetColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float Scale() {
    // The scale is read as float.
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_Scale(swigCPtr);
  }

  /// <summary>
  /// An int argument such as SetScale(3) binds here rather than to the double overload, because
  /// float converts implicitly to double and not the reverse.
  /// </summary>
  public void SetScale(float theScale) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetScale__SWIG_0(swigCPtr, theScale);
  }

  public void SetScale(double theScale) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetScale__SWIG_1(swigCPtr, theScale);
  }

  public Aspect.Aspect_TypeOfMarker Type() {
    // Cast from int without a range check.
    return (Aspect.Aspect_TypeOfMarker)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_Type(swigCPtr);
  }

  public void SetType(Aspect.Aspect_TypeOfMarker theType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetType(swigCPtr, (int)theType);
  }

  public void GetTextureSize(ref int theWidth, ref int theHeight) {
    // Width and height are passed by reference for the native call to fill; read them only after
    // the pending-exception check has passed.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_GetTextureSize(swigCPtr, ref theWidth, ref theHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_MarkerImage GetMarkerImage() {
    // The marker-image handle pointer is wrapped without ownership.
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_MarkerImage(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_GetMarkerImage(swigCPtr), false);
  }

  public void SetMarkerImage(SWIG.SWIGTYPE_p_Handle_Graphic3d_MarkerImage theImage) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetMarkerImage(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_MarkerImage.getCPtr(theImage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBitMap(int theWidth, int theHeight, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfByte theTexture) {
    // Takes the same width, height and byte-array arguments as the bitmap constructor, but applies
    // them to an existing aspect.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetBitMap(swigCPtr, theWidth, theHeight, SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfByte.getCPtr(theTexture));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram ShaderProgram() {
    // The shader-program handle pointer is wrapped without ownership.
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_ShaderProgram(swigCPtr), false);
  }

  public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_SetShaderProgram(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Graphic3d_AspectMarker3d DownCast(Standard.Standard_Transient T) {
    // Hides the base DownCast; the result is owned, and a pending native exception is thrown
    // before it is returned.
    Graphic3d_AspectMarker3d ret = new Graphic3d_AspectMarker3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectMarker3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
