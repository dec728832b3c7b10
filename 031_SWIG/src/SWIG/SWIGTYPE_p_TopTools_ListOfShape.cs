/*
 * Keeps a native pointer in a HandleRef so bindings can pass it back to native functions
 * unchanged.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TopTools_ListOfShape {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TopTools_ListOfShape(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TopTools_ListOfShape() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TopTools_ListOfShape obj) {
    // A null argument maps to a zero pointer, not an exception.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
