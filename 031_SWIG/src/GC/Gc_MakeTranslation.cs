using System;
using System.Runtime.InteropServices;

namespace GC {

/**
 * Wraps a GC_MakeTranslation.
 */
public class GC_MakeTranslation : IDisposable {
  /// <summary>
  /// Zero after disposal; calls made on a disposed object pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GC_MakeTranslation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GC_MakeTranslation(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for borrowed pointers, to keep their owner reachable while this
    // wrapper lives.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(GC_MakeTranslation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MakeTranslation() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: the handle and ownership flag are both reset on the first call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before the native delete so that a repeat Dispose cannot free the same pointer
          // twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeTranslation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  
/**
 * Creates a transformation which describes a translation with
 * the vector <Vect>.
 * Raised if the distance between two points is lower or equal to
 * gp::Resolution().
 */
public GC_MakeTranslation(gp.gp_Vec Vect) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeTranslation__SWIG_0(gp.gp_Vec.getCPtr(Vect)), true) {
  // Rethrows any native construction error, for example a vector of length at or below
  // gp::Resolution().
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Creates a transformation which describes the translation
 * defined by the vector Point1, Poin2 trverse.
 * Raised if the distance between two points is lower or equal to
 * gp::Resolution().
 */
public GC_MakeTranslation(gp.gp_Pnt Point1, gp.gp_Pnt Point2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeTranslation__SWIG_1(gp.gp_Pnt.getCPtr(Point1), gp.gp_Pnt.getCPtr(Point2)), true) {
  // Coincident points raise through this pending-exception check rather than returning a
  // degenerate transform.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Returns the value of the construction algorithm.
 */
public Geom.Geom_Transformation Value() {
  // The result owns a new native handle with a lifetime independent of this builder.
  return new Geom.Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.GC_MakeTranslation_Value(swigCPtr), true);
}

}

}
