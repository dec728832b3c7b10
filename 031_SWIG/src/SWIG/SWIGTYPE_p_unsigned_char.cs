/*
 * Wraps a raw native pointer as an opaque handle; no member reads or frees the memory behind it.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_char(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero pointer for native code.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
