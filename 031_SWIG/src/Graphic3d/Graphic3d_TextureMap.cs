/*
 * Exposes sampling settings of a native texture map. Smoothing, modulation and repeat are each
 * switched by an Enable/Disable pair and read back through an Is query, and the anisotropic filter
 * level is read and written as an opaque handle. The wrapper caches nothing: each query goes to
 * the native object through swigCPtr. Dispose deletes the native object only when owned, then
 * continues to Graphic3d_TextureRoot.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Graphic3d {

public class Graphic3d_TextureMap : Graphic3d_TextureRoot {
  internal Graphic3d_TextureMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Uses the same guarded sequence as the other wrappers: clear ownership, delete, zero the
  /// handle, suppress finalization, then call the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_TextureMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The Enable and Disable calls return nothing and never check for a pending native exception.
  /// </summary>
  public void EnableSmooth() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableSmooth(swigCPtr);
  }

  /// <summary>
  /// The native bool is returned unchanged; IsModulate and IsRepeat work the same way.
  /// </summary>
  public bool IsSmoothed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsSmoothed(swigCPtr);
    return ret;
  }

  public void DisableSmooth() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableSmooth(swigCPtr);
  }

  public void EnableModulate() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableModulate(swigCPtr);
  }

  public void DisableModulate() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableModulate(swigCPtr);
  }

  public bool IsModulate() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsModulate(swigCPtr);
    return ret;
  }

  public void EnableRepeat() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableRepeat(swigCPtr);
  }

  public void DisableRepeat() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableRepeat(swigCPtr);
  }

  public bool IsRepeat() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsRepeat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned level wrapper owns its pointer, so disposing it deletes that native value.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy AnisoFilter() {
    SWIG.SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy ret = new SWIG.SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_AnisoFilter(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the setter checks for a pending native exception; the getter does not.
  /// </summary>
  public void SetAnisoFilter(SWIG.SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy theLevel) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_SetAnisoFilter(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy.getCPtr(theLevel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_get_type_name();
  }

  /// <summary>
  /// Wraps the cast result with ownership true, then checks for a pending exception.
  /// </summary>
  public static Graphic3d_TextureMap DownCast(Standard.Standard_Transient T) {
    Graphic3d_TextureMap ret = new Graphic3d_TextureMap(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
