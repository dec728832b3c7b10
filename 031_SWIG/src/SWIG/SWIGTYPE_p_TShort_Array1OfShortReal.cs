/*
 * Holds a native pointer as an opaque handle that is passed back into native calls; this class
 * never reads or frees what it points to.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TShort_Array1OfShortReal {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TShort_Array1OfShortReal(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TShort_Array1OfShortReal() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TShort_Array1OfShortReal obj) {
    // A null wrapper yields a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
