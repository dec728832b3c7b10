/*
 * Carries a raw native pointer between native calls; the class has no Dispose or finalizer, so the
 * memory it refers to is never released through it.
 */
using System;

using System.Runtime.InteropServices;

namespace SWIG {

public class SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape() {
    // No managed owner is needed for a zero pointer.
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
