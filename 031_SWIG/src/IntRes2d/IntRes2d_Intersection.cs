/*
 * Wraps a native intersection result behind a managed handle and forwards each query to a P/Invoke
 * entry point on OCCwrapCSharpPINVOKE, passing the stored pointer. Point and Segment take an index
 * N and return element wrappers created with ownership set, so disposing or finalizing those
 * wrappers deletes the pointers they receive. The counts come from NbPoints and NbSegments, and
 * the state flags from IsDone and IsEmpty.
 */
using System;
using System.Runtime.InteropServices;

namespace IntRes2d {

public class IntRes2d_Intersection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal IntRes2d_Intersection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntRes2d_Intersection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(IntRes2d_Intersection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock and the zero-handle test make repeated calls harmless. When this wrapper owns its
  /// native object, Dispose clears the flag and throws MethodAccessException instead of deleting
  /// the object, so a second call only zeroes the handle and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_IsDone(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_IsEmpty(swigCPtr);
    return ret;
  }

  public int NbPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_NbPoints(swigCPtr);
    return ret;
  }

  public IntRes2d_IntersectionPoint Point(int N) {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_Point(swigCPtr, N), true);
    return ret;
  }

  public int NbSegments() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_NbSegments(swigCPtr);
    return ret;
  }

  public IntRes2d_IntersectionSegment Segment(int N) {
    IntRes2d_IntersectionSegment ret = new IntRes2d_IntersectionSegment(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_Segment(swigCPtr, N), true);
    return ret;
  }

  public void SetReversedParameters(bool Reverseflag) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_SetReversedParameters(swigCPtr, Reverseflag);
  }
}

}
