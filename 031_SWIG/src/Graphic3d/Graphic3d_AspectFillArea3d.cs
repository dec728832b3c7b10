/*
 * Wraps a native fill-area appearance object in a C# class. Every member forwards to a static
 * P/Invoke entry point and passes the stored native pointer swigCPtr as its first argument.
 * Colors, materials, shader programs and textures cross the boundary as raw pointers obtained from
 * getCPtr, and enums cross as int and are cast back on return. Calls taking object arguments check
 * the pending-exception slot right after the native call and rethrow it in C#. The native object
 * lives until Dispose, which deletes it only when this wrapper owns it.
 */
namespace Graphic3d {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Inherits swigCPtr and swigCMemOwn from Standard_Transient, so an instance can be passed wherever
/// a transient is expected, for example to DownCast.
/// </summary>
public class Graphic3d_AspectFillArea3d : Standard.Standard_Transient {
  /// <summary>
  /// The cMemoryOwn value goes to the base and is read back as swigCMemOwn in Dispose, where it
  /// decides whether the native object is deleted.
  /// </summary>
  internal Graphic3d_AspectFillArea3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both
    // reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds it false and skips
          // the delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_AspectFillArea3d(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block; members called after this
        // would pass a zero pointer to native code, so the instance must not be used once
        // disposed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The finalizer is suppressed in every case, because by this point the native side is either
      // released or was never owned.
      global::System.GC.SuppressFinalize(this);
      // Base disposal runs inside the same lock, after this class has cleared its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so the native type name can be read without creating an instance.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_get_type_name();
  }

  /// <summary>
  /// Creates a native object with its default settings and takes ownership, so Dispose deletes it.
  /// </summary>
  public Graphic3d_AspectFillArea3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectFillArea3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Arguments are marshaled in this order: interior style as int, interior color pointer, edge
  /// color pointer, edge line type as int, edge width as double, front material pointer, back
  /// material pointer.
  /// </summary>
  public Graphic3d_AspectFillArea3d(Aspect.Aspect_InteriorStyle theInterior, Quantity.Quantity_Color theInteriorColor, Quantity.Quantity_Color theEdgeColor, Aspect.Aspect_TypeOfLine theEdgeLineType, double theEdgeWidth, Graphic3d_MaterialAspect theFrontMaterial, Graphic3d_MaterialAspect theBackMaterial) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_AspectFillArea3d__SWIG_1((int)theInterior, Quantity.Quantity_Color.getCPtr(theInteriorColor), Quantity.Quantity_Color.getCPtr(theEdgeColor), (int)theEdgeLineType, theEdgeWidth, Graphic3d_MaterialAspect.getCPtr(theFrontMaterial), Graphic3d_MaterialAspect.getCPtr(theBackMaterial)), true) {
    // Any native error raised while constructing is rethrown here, after the wrapper has already
    // stored the returned pointer.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_InteriorStyle InteriorStyle() {
    // The int is cast without a range check, so a native value outside the defined members still
    // comes back typed as Aspect_InteriorStyle.
    return (Aspect.Aspect_InteriorStyle)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_InteriorStyle(swigCPtr);
  }

  public void SetInteriorStyle(Aspect.Aspect_InteriorStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetInteriorStyle(swigCPtr, (int)theStyle);
  }

  public Quantity.Quantity_Color InteriorColor() {
    // The result is wrapped with ownership set to true, so disposing the returned color deletes
    // the native object it points to; each call yields a separate wrapper.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_InteriorColor(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_Quantity_ColorRGBA InteriorColorRGBA() {
    // Unlike InteriorColor, the RGBA pointer is wrapped with ownership false, so this wrapper does
    // not free it.
    return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_InteriorColorRGBA(swigCPtr), false);
  }

  public void SetInteriorColor(Quantity.Quantity_Color theColor) {
    // Object-valued setters pass the argument's native pointer and then check for a pending native
    // exception, which the enum and bool setters here do not do.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetInteriorColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color BackInteriorColor() {
    // Owned wrapper, as with InteriorColor, so the caller is responsible for disposing it.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_BackInteriorColor(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_Quantity_ColorRGBA BackInteriorColorRGBA() {
    return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_BackInteriorColorRGBA(swigCPtr), false);
  }

  public void SetBackInteriorColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetBackInteriorColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MaterialAspect FrontMaterial() {
    // Returned material is wrapped with ownership true and must be disposed separately from this
    // aspect.
    return new Graphic3d_MaterialAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_FrontMaterial(swigCPtr), true);
  }

  public void SetFrontMaterial(Graphic3d_MaterialAspect theMaterial) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetFrontMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMaterial));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MaterialAspect BackMaterial() {
    return new Graphic3d_MaterialAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_BackMaterial(swigCPtr), true);
  }

  public void SetBackMaterial(Graphic3d_MaterialAspect theMaterial) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetBackMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMaterial));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native back-face flag; SetSuppressBackFaces sets it from a bool, while AllowBackFace
  /// and SuppressBackFace each make a separate parameterless native call.
  /// </summary>
  public bool ToSuppressBackFaces() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_ToSuppressBackFaces(swigCPtr);
  }

  public void SetSuppressBackFaces(bool theToSuppress) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetSuppressBackFaces(swigCPtr, theToSuppress);
  }

  public bool BackFace() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_BackFace(swigCPtr);
  }

  public void AllowBackFace() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_AllowBackFace(swigCPtr);
  }

  public void SuppressBackFace() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SuppressBackFace(swigCPtr);
  }

  public bool Distinguish() {
    // Distinguish can be set from a bool, or through the parameterless SetDistinguishOn and
    // SetDistinguishOff, each of which is its own native call.
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_Distinguish(swigCPtr);
  }

  public void SetDistinguish(bool toDistinguish) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetDistinguish(swigCPtr, toDistinguish);
  }

  public void SetDistinguishOn() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetDistinguishOn(swigCPtr);
  }

  public void SetDistinguishOff() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetDistinguishOff(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram ShaderProgram() {
    // The shader-program handle pointer is wrapped without ownership.
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_ShaderProgram(swigCPtr), false);
  }

  public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram) {
    // Passes the native pointer held by the handle wrapper, then rethrows any pending native
    // exception.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetShaderProgram(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TextureMap TextureMap() {
    // Texture result is wrapped with ownership true.
    return new Graphic3d_TextureMap(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_TextureMap(swigCPtr), true);
  }

  public void SetTextureMap(Graphic3d_TextureMap theTexture) {
    // The texture's pointer is taken through Standard_Transient.getCPtr, which compiles because
    // Graphic3d_TextureMap converts to Standard_Transient.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetTextureMap(swigCPtr, Standard.Standard_Transient.getCPtr(theTexture));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToMapTexture() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_ToMapTexture(swigCPtr);
  }

  public bool TextureMapState() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_TextureMapState(swigCPtr);
  }

  public void SetTextureMapOn() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetTextureMapOn(swigCPtr);
  }

  public void SetTextureMapOff() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetTextureMapOff(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset PolygonOffset() {
    // Polygon-offset pointer is wrapped with ownership false.
    return new SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_PolygonOffset(swigCPtr), false);
  }

  public void PolygonOffsets(ref int theMode, ref float theFactor, ref float theUnits) {
    // The three values travel by reference, so the native call can read and write the caller's
    // variables directly; use them only after the pending-exception check below has passed.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_PolygonOffsets(swigCPtr, ref theMode, ref theFactor, ref theUnits);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPolygonOffsets(int theMode, float theFactor, float theUnits) {
    // Each SetPolygonOffsets overload calls its own native entry point with three, two or one
    // values; the overload chosen decides whether factor and units are sent at all.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetPolygonOffsets__SWIG_0(swigCPtr, theMode, theFactor, theUnits);
  }

  public void SetPolygonOffsets(int theMode, float theFactor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetPolygonOffsets__SWIG_1(swigCPtr, theMode, theFactor);
  }

  public void SetPolygonOffsets(int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetPolygonOffsets__SWIG_2(swigCPtr, theMode);
  }

  public bool ToDrawEdges() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_ToDrawEdges(swigCPtr);
  }

  public void SetDrawEdges(bool theToDraw) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetDrawEdges(swigCPtr, theToDraw);
  }

  public bool Edge() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_Edge(swigCPtr);
  }

  public void SetEdgeOn() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetEdgeOn(swigCPtr);
  }

  public void SetEdgeOff() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetEdgeOff(swigCPtr);
  }

  public Quantity.Quantity_Color EdgeColor() {
    // Owned color wrapper, the same as InteriorColor.
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_EdgeColor(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_Quantity_ColorRGBA EdgeColorRGBA() {
    // Unowned RGBA pointer, the same as InteriorColorRGBA.
    return new SWIG.SWIGTYPE_p_Quantity_ColorRGBA(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_EdgeColorRGBA(swigCPtr), false);
  }

  public void SetEdgeColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetEdgeColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_TypeOfLine EdgeLineType() {
    // Cast from int without a range check.
    return (Aspect.Aspect_TypeOfLine)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_EdgeLineType(swigCPtr);
  }

  public void SetEdgeLineType(Aspect.Aspect_TypeOfLine theType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetEdgeLineType(swigCPtr, (int)theType);
  }

  public float EdgeWidth() {
    // Width is read as float even though SetEdgeWidth takes a double.
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_EdgeWidth(swigCPtr);
  }

  public void SetEdgeWidth(double theWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetEdgeWidth(swigCPtr, theWidth);
  }

  public Aspect.Aspect_HatchStyle HatchStyle() {
    // Cast from int without a range check, like the other enum getters.
    return (Aspect.Aspect_HatchStyle)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_HatchStyle(swigCPtr);
  }

  public void SetHatchStyle(Aspect.Aspect_HatchStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_SetHatchStyle(swigCPtr, (int)theStyle);
  }

  /// <summary>
  /// Declared with new to hide the base DownCast, so the class named at the call site decides which
  /// version runs.
  /// </summary>
  public static new Graphic3d_AspectFillArea3d DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, so disposing the returned wrapper deletes
    // its pointer without regard to T.
    Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectFillArea3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
