/*
 * Wraps a native hasher object in a disposable managed class, with two static calls that pass
 * integer-sequence handles to native hash and equality functions. Each instance either owns its
 * native pointer and deletes it once, on Dispose or finalization, or borrows it and holds a parent
 * reference. The static calls rethrow any exception that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfData_PointsMapHasher : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal DxfData_PointsMapHasher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal DxfData_PointsMapHasher(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps Parent referenced, so the owning object stays alive while this
    // wrapper uses its memory.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(DxfData_PointsMapHasher obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~DxfData_PointsMapHasher() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared and the handle zeroed, so a second Dispose or the finalizer skips
          // the native delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_PointsMapHasher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static int HashCode(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger theSequenceOfPoints, int theUpperBound) {
    int ret = OCCwrapCSharpPINVOKE.DxfData_PointsMapHasher_HashCode(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(theSequenceOfPoints), theUpperBound);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger seqPnt1, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger seqPnt2) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_PointsMapHasher_IsEqual(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(seqPnt1), SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(seqPnt2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public DxfData_PointsMapHasher() : this(OCCwrapCSharpPINVOKE.new_DxfData_PointsMapHasher(), true) {
  }

}

}
