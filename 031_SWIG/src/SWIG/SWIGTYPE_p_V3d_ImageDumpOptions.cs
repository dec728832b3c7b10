/*
 * Wraps a native pointer in a HandleRef so it can be passed back to native calls as an opaque
 * value.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_V3d_ImageDumpOptions {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_V3d_ImageDumpOptions(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_V3d_ImageDumpOptions() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper is sent as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_V3d_ImageDumpOptions obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
