/*
 * Wraps a native clipping-plane object: its plane equation, its on/off state, capping options
 * (material, texture, hatch, fill aspect), and flags for using the clipped object's material,
 * texture and shader. Each method forwards swigCPtr to a matching entry point in
 * OCCwrapCSharpPINVOKE. Calls that pass another wrapper's pointer then check for a pending native
 * exception. Returned wrappers differ in ownership: GetEquation gives a non-owning one, while
 * ToPlane, Clone, CappingMaterial, CappingTexture, CappingAspect and GetId give owning ones whose
 * Dispose frees their own native object. Dispose deletes the native plane only when this wrapper
 * owns it.
 */
namespace Graphic3d {
  public class Graphic3d_ClipPlane : Standard.Standard_Transient {
    internal Graphic3d_ClipPlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so both the delete and the reset are
      // skipped.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ClipPlane(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public Graphic3d_ClipPlane() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_0(), true) {
    }

    /// <summary>
    /// theOther's pointer is taken through Standard_Transient.getCPtr, its base type, and the
    /// native copy that results is owned by the new wrapper.
    /// </summary>
    public Graphic3d_ClipPlane(Graphic3d_ClipPlane theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_1(Standard.Standard_Transient.getCPtr(theOther)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ClipPlane(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t theEquation) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_2(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t.getCPtr(theEquation)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the plane from a gp_Pln wrapper's native pointer; a native error during construction
    /// is rethrown just after.
    /// </summary>
    public Graphic3d_ClipPlane(gp.gp_Pln thePlane) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_3(gp.gp_Pln.getCPtr(thePlane)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetEquation(gp.gp_Pln thePlane) {
      // Both SetEquation overloads replace the native equation in place and rethrow any native
      // error raised by the argument.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_0(swigCPtr, gp.gp_Pln.getCPtr(thePlane));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetEquation(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t theEquation) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t.getCPtr(theEquation));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t GetEquation() {
      // Created with ownership false, so disposing the returned equation wrapper never deletes
      // native memory.
      return new SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetEquation(swigCPtr), false);
    }

    public bool IsOn() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsOn(swigCPtr);
    }

    public void SetOn(bool theIsOn) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetOn(swigCPtr, theIsOn);
    }

    public void SetCapping(bool theIsOn) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCapping(swigCPtr, theIsOn);
    }

    public bool IsCapping() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsCapping(swigCPtr);
    }

    public gp.gp_Pln ToPlane() {
      // The gp_Pln is wrapped with ownership true, so the caller disposes it independently of this
      // plane.
      return new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToPlane(swigCPtr), true);
    }

    /// <summary>
    /// Virtual, so a subclass can override it; the native clone comes back as a new owned wrapper.
    /// </summary>
    public virtual Graphic3d_ClipPlane Clone() {
      return new Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_Clone(swigCPtr), true);
    }

    public void SetCappingMaterial(Graphic3d_MaterialAspect theMat) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMat));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_MaterialAspect CappingMaterial() {
      return new Graphic3d_MaterialAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingMaterial(swigCPtr), true);
    }

    public void SetCappingTexture(Graphic3d_TextureMap theTexture) {
      // The texture is passed through the Standard_Transient base pointer, the same path
      // SetCappingAspect uses.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingTexture(swigCPtr, Standard.Standard_Transient.getCPtr(theTexture));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_TextureMap CappingTexture() {
      return new Graphic3d_TextureMap(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingTexture(swigCPtr), true);
    }

    public void SetCappingHatch(Aspect.Aspect_HatchStyle theStyle) {
      // The hatch style crosses as its int value, and CappingHatch casts it back.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatch(swigCPtr, (int)theStyle);
    }

    public Aspect.Aspect_HatchStyle CappingHatch() {
      return (Aspect.Aspect_HatchStyle)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingHatch(swigCPtr);
    }

    /// <summary>
    /// SetCappingHatchOn and SetCappingHatchOff take no argument and only toggle native state;
    /// IsHatchOn reads it back.
    /// </summary>
    public void SetCappingHatchOn() {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOn(swigCPtr);
    }

    public void SetCappingHatchOff() {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOff(swigCPtr);
    }

    public bool IsHatchOn() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsHatchOn(swigCPtr);
    }

    public TCollection.TCollection_AsciiString GetId() {
      return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetId(swigCPtr), true);
    }

    public Graphic3d_AspectFillArea3d CappingAspect() {
      return new Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingAspect(swigCPtr), true);
    }

    public void SetCappingAspect(Graphic3d_AspectFillArea3d theAspect) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool ToUseObjectMaterial() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectMaterial(swigCPtr);
    }

    public void SetUseObjectMaterial(bool theToUse) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectMaterial(swigCPtr, theToUse);
    }

    public bool ToUseObjectTexture() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectTexture(swigCPtr);
    }

    public void SetUseObjectTexture(bool theToUse) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectTexture(swigCPtr, theToUse);
    }

    public bool ToUseObjectShader() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectShader(swigCPtr);
    }

    public void SetUseObjectShader(bool theToUse) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetUseObjectShader(swigCPtr, theToUse);
    }

    /// <summary>
    /// Only a getter is exposed here, with no matching setter on this wrapper.
    /// </summary>
    public bool ToUseObjectProperties() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToUseObjectProperties(swigCPtr);
    }

    /// <summary>
    /// Unsigned value read straight from native state on every call; the wrapper caches nothing.
    /// </summary>
    public uint MCountEquation() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountEquation(swigCPtr);
    }

    public uint MCountAspect() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountAspect(swigCPtr);
    }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_get_type_name();
  }

    public static new Graphic3d_ClipPlane DownCast(Standard.Standard_Transient T) {
      // Result is wrapped as owning; a pending native error throws after ret is built, so ret is
      // never returned.
      Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
