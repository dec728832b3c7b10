/*
 * Opaque holder for a native pointer, built by other bindings through the internal constructor and
 * unwrapped again with getCPtr.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TopTools_IndexedMapOfShape {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TopTools_IndexedMapOfShape(global::System.IntPtr cPtr, bool futureUse) {
    // Using this object as the HandleRef owner keeps it reachable while a native call runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TopTools_IndexedMapOfShape() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TopTools_IndexedMapOfShape obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
