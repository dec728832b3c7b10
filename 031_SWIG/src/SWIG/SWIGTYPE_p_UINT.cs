/*
 * Stores a native pointer as an opaque handle for later native calls; the pointed-to value is not
 * read here.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_UINT {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_UINT(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_UINT() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null gives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_UINT obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
