/*
 * Carries a native pointer between native calls inside a HandleRef, with no Dispose, so its memory
 * is not released here.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_V3d_ListOfViewIterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_V3d_ListOfViewIterator(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_V3d_ListOfViewIterator() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null yields a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_V3d_ListOfViewIterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
