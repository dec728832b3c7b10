/*
 * Base wrapper for native textures. It offers static type-name and texture-folder queries, and
 * per-instance state: completion flag, path, type, id, revision counter, image and parameters.
 * Each call forwards swigCPtr to OCCwrapCSharpPINVOKE. Returned values are wrapped as owned,
 * except GetParams, whose wrapper does not own its pointer. Dispose deletes the native object only
 * when owned, then hands off to Standard_Transient.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Graphic3d {

public class Graphic3d_TextureRoot : Standard.Standard_Transient {
  internal Graphic3d_TextureRoot(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after, so only the first call
  /// deletes; every call still suppresses finalization and runs the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_TextureRoot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_get_type_name();
  }

  /// <summary>
  /// Static; the folder string comes back as an owning TCollection_AsciiString wrapper.
  /// </summary>
  public static TCollection.TCollection_AsciiString TexturesFolder() {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_TexturesFolder(), true);
  }

  /// <summary>
  /// Virtual, so subclasses may override it; the base forwards to native and returns the bool
  /// unchanged.
  /// </summary>
  public virtual bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Owning wrapper: disposing the returned path deletes its native copy.
  /// </summary>
  public OSD.OSD_Path Path() {
    OSD.OSD_Path ret = new OSD.OSD_Path(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Path(swigCPtr), true);
    return ret;
  }

  public Graphic3d_TypeOfTexture Type() {
    return (Graphic3d_TypeOfTexture)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Type(swigCPtr);
  }

  public TCollection.TCollection_AsciiString GetId() {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetId(swigCPtr), true);
  }

  /// <summary>
  /// The revision comes back as an owning opaque handle rather than a number. UpdateRevision passes
  /// only the texture handle and returns nothing.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_Size Revision() {
    SWIG.SWIGTYPE_p_Standard_Size ret = new SWIG.SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_Revision(swigCPtr), true);
    return ret;
  }

  public void UpdateRevision() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_UpdateRevision(swigCPtr);
  }

  /// <summary>
  /// Virtual; the base wraps the returned pixmap pointer as owned.
  /// </summary>
  public virtual Image.Image_PixMap GetImage() {
    Image.Image_PixMap ret = new Image.Image_PixMap(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetImage(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, unlike the other getters here, so disposing it leaves the native
  /// parameters intact.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_TextureParams GetParams() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_TextureParams ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_TextureParams(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_GetParams(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the cast result with ownership true before checking for a pending exception.
  /// </summary>
  public static Graphic3d_TextureRoot DownCast(Standard.Standard_Transient T) {
    Graphic3d_TextureRoot ret = new Graphic3d_TextureRoot(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureRoot_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
