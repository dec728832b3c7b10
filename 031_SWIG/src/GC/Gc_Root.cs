using System;
using System.Runtime.InteropServices;

namespace GC {

/**
 * Wraps a GC_Root.
 */
public class GC_Root : IDisposable {
  /// <summary>
  /// Holds the pointer as the GC_Root sub-object; derived wrappers keep their own pointer next to
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GC_Root(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GC_Root(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Ownership and parent are exclusive: an owned pointer needs no parent reference to stay
    // alive.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(GC_Root obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_Root() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so that only one path, derived or base, ever deletes the native object.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GC_Root(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  
/**
 * Returns True if the construction algorithm is correctly finished.
 * Otherwise, some error prevented correct completion, and the class stores this error.
 */
public bool IsDone() {
  // No pending-exception check follows, so a failed construction is reported here and by Status,
  // not by an exception.
  bool ret = SWIG.OCCwrapCSharpPINVOKE.GC_Root_IsDone(swigCPtr);
  return ret;
}

/**
 * Returns informations on the fault status of the construction if
 * IsDone returns false.
 */
public gce.gce_ErrorType Status() {
  // The native integer is cast straight to the enum; a value with no enum member still converts
  // without error.
  gce.gce_ErrorType ret = (gce.gce_ErrorType)SWIG.OCCwrapCSharpPINVOKE.GC_Root_Status(swigCPtr);
  return ret;
}

/**
 * Default constructor.
 */
public GC_Root() : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_Root(), true) {
}

}

}
