/*
 * Keeps a native pointer wrapped in a HandleRef; other bindings create it internally and pass it
 * back to native code through getCPtr.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TopTools_SequenceOfShape {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TopTools_SequenceOfShape(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TopTools_SequenceOfShape() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TopTools_SequenceOfShape obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
