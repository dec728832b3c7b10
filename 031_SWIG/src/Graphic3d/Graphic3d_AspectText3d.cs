/*
 * Wraps a native text-aspect object so managed code can read and set how text is drawn: color,
 * subtitle color, font, expansion factor, spacing, style, display type, zoomability, angle, font
 * aspect and shader program. Each member forwards swigCPtr, the native handle inherited from
 * Standard_Transient, to a matching static entry point in OCCwrapCSharpPINVOKE, so the state lives
 * on the native side and this wrapper stores none of its own. Calls that pass another wrapper's
 * pointer check the pending-exception slot afterwards and rethrow any native error as a managed
 * exception. After Dispose the handle is zero, so later calls pass a null pointer.
 */
namespace Graphic3d {
  public class Graphic3d_AspectText3d : Standard.Standard_Transient {
    /// <summary>
    /// The pointer and ownership flag go to the base constructor, which supplies the inherited
    /// swigCPtr and swigCMemOwn fields; cMemoryOwn decides whether Dispose on this wrapper deletes
    /// the native object.
    /// </summary>
    internal Graphic3d_AspectText3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    // Locking on this instance serialises concurrent Dispose calls, so an owned handle cannot be
    // deleted twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose sees false and skips
          // deletion.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_AspectText3d(swigCPtr);
        }
        // The handle is reset to zero even when this wrapper did not own the object, so a
        // non-owning wrapper also stops referring to it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed because native cleanup has already run, and base.Dispose then
      // gets its own cleanup pass.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new modifier hides the base class's static of the same name and returns the native type
  /// name.
  /// </summary>
  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_get_type_name();
  }

    /// <summary>
    /// Creates a native aspect through its parameterless native constructor and takes ownership
    /// (true), so Dispose will delete it.
    /// </summary>
    public Graphic3d_AspectText3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_0(), true) {
    }

    /// <summary>
    /// Enums cross the boundary as their int values and theColor as its native pointer; the
    /// pending-exception check rethrows any error the native constructor raised.
    /// </summary>
    public Graphic3d_AspectText3d(Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace, Aspect.Aspect_TypeOfStyleText theStyle, Aspect.Aspect_TypeOfDisplayText theDisplayType) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_1(Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace, (int)theStyle, (int)theDisplayType), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits theDisplayType, leaving that value to the native five-argument overload.
    /// </summary>
    public Graphic3d_AspectText3d(Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace, Aspect.Aspect_TypeOfStyleText theStyle) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_2(Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace, (int)theStyle), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits both theStyle and theDisplayType, leaving them to the native four-argument overload.
    /// </summary>
    public Graphic3d_AspectText3d(Quantity.Quantity_Color theColor, string theFont, double theExpansionFactor, double theSpace) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectText3d__SWIG_3(Quantity.Quantity_Color.getCPtr(theColor), theFont, theExpansionFactor, theSpace), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Quantity.Quantity_Color Color() {
      // The returned color wrapper owns its native object, so disposing it frees that color and
      // leaves the aspect alone.
      return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Color(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_Quantity_ColorRGBA ColorRGBA() {
      // The wrapper is created with ownership false, so disposing it deletes nothing on the native
      // side.
      return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_ColorRGBA(swigCPtr), false);
    }

    public void SetColor(Quantity.Quantity_Color theColor) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetExpansionFactor(double theFactor) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetExpansionFactor(swigCPtr, theFactor);
    }

    public TCollection.TCollection_AsciiString Font() {
      return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Font(swigCPtr), true);
    }

    public void SetFont(TCollection.TCollection_AsciiString theFont) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetFont__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theFont));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the managed string directly, and unlike the TCollection_AsciiString overload it has
    /// no pending-exception check.
    /// </summary>
    public void SetFont(string theFont) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetFont__SWIG_1(swigCPtr, theFont);
    }

    public double Space() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Space(swigCPtr);
    }

    public void SetSpace(double theSpace) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetSpace(swigCPtr, theSpace);
    }

    public Aspect.Aspect_TypeOfStyleText Style() {
      // Casts the native int back to the enum; a value outside the defined members still casts
      // without error in C#.
      return (Aspect.Aspect_TypeOfStyleText)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_Style(swigCPtr);
    }

    public void SetStyle(Aspect.Aspect_TypeOfStyleText theStyle) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetStyle(swigCPtr, (int)theStyle);
    }

    public Aspect.Aspect_TypeOfDisplayText DisplayType() {
      return (Aspect.Aspect_TypeOfDisplayText)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DisplayType(swigCPtr);
    }

    public void SetDisplayType(Aspect.Aspect_TypeOfDisplayText theDisplayType) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetDisplayType(swigCPtr, (int)theDisplayType);
    }

    public SWIG.SWIGTYPE_p_Quantity_ColorRGBA ColorSubTitleRGBA() {
      return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_ColorSubTitleRGBA(swigCPtr), false);
    }

    public Quantity.Quantity_Color ColorSubTitle() {
      return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_ColorSubTitle(swigCPtr), true);
    }

    public void SetColorSubTitle(Quantity.Quantity_Color theColor) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetColorSubTitle(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetTextZoomable() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextZoomable(swigCPtr);
    }

    public void SetTextZoomable(bool theFlag) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetTextZoomable(swigCPtr, theFlag);
    }

    public double GetTextAngle() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextAngle(swigCPtr);
    }

    public void SetTextAngle(double theAngle) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetTextAngle(swigCPtr, theAngle);
    }

    public SWIG.SWIGTYPE_p_Font_FontAspect GetTextFontAspect() {
      // Unlike ColorRGBA, this result is wrapped with ownership true, so its Dispose frees the
      // native font-aspect value.
      return new SWIG.SWIGTYPE_p_Font_FontAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_GetTextFontAspect(swigCPtr), true);
    }

    public void SetTextFontAspect(SWIG.SWIGTYPE_p_Font_FontAspect theFontAspect) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetTextFontAspect(swigCPtr, SWIG.SWIGTYPE_p_Font_FontAspect.getCPtr(theFontAspect));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram ShaderProgram() {
      // Non-owning wrapper: disposing the returned handle wrapper does not delete anything
      // natively.
      return new SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_ShaderProgram(swigCPtr), false);
    }

    public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_SetShaderProgram(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static new Graphic3d_AspectText3d DownCast(Standard.Standard_Transient T) {
      // Wraps the native downcast result with ownership true. Because ret is built before the
      // pending-exception check, a pending native error throws and ret is dropped without being
      // returned.
      Graphic3d_AspectText3d ret = new Graphic3d_AspectText3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
