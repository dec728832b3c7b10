/*
 * Wraps a native environment texture, built from a file name, a Graphic3d_NameOfTextureEnv value
 * or an Image_PixMap, and reports its enum name. Static members query a numbered set of textures
 * without needing an instance. Every call forwards native handles to OCCwrapCSharpPINVOKE. Dispose
 * deletes the native object only when this wrapper owns it, then passes control to
 * Graphic3d_TextureRoot.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Graphic3d {

public class Graphic3d_TextureEnv : Graphic3d_TextureRoot {
  internal Graphic3d_TextureEnv(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the handle afterwards, so a second call
  /// deletes nothing. The base Dispose then runs its own steps.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_TextureEnv(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// All three constructors own the new native object. The file-name and pixmap forms check for a
  /// pending native exception; the enum form passes the value as an int and checks nothing.
  /// </summary>
  public Graphic3d_TextureEnv(TCollection.TCollection_AsciiString theFileName) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_0(TCollection.TCollection_AsciiString.getCPtr(theFileName)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TextureEnv(Graphic3d_NameOfTextureEnv theName) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_1((int)theName), true) {
  }

  public Graphic3d_TextureEnv(Image.Image_PixMap thePixMap) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_2(Image.Image_PixMap.getCPtr(thePixMap)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to the enum without validating it.
  /// </summary>
  public Graphic3d_NameOfTextureEnv Name() {
    return (Graphic3d_NameOfTextureEnv)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_Name(swigCPtr);
  }

  /// <summary>
  /// Static; TextureName passes theRank unchecked and wraps the returned string as owned.
  /// </summary>
  public static int NumberOfTextures() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_NumberOfTextures();
  }

  public static TCollection.TCollection_AsciiString TextureName(int theRank) {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_TextureName(theRank), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_get_type_name();
  }

  public static Graphic3d_TextureEnv DownCast(Standard.Standard_Transient T) {
    Graphic3d_TextureEnv ret = new Graphic3d_TextureEnv(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
