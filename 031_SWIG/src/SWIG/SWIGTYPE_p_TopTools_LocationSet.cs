/*
 * Opaque pointer holder: it stores the native address and offers it back through getCPtr, nothing
 * more.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TopTools_LocationSet {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TopTools_LocationSet(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TopTools_LocationSet() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null objects become a zero pointer for the native side.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_TopTools_LocationSet obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
