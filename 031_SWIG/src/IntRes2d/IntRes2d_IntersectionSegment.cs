/*
 * Wraps a native intersection segment and forwards its queries through P/Invoke on the stored
 * pointer. The four public constructors build it from two points, from one point plus flags, or
 * from the Oppos flag alone, and each wrapper owns the native object it creates. Dispose or the
 * finalizer deletes that object. FirstPoint and LastPoint return owning point wrappers, and
 * HasFirstPoint and HasLastPoint are separate native queries.
 */
using System;
using System.Runtime.InteropServices;

namespace IntRes2d {

public class IntRes2d_IntersectionSegment : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only when the wrapper does not own its pointer. The reference keeps the containing object
  /// reachable, so that object's finalizer cannot delete the memory this pointer refers to while
  /// this wrapper is alive.
  /// </summary>
  protected object swigParent;

  internal IntRes2d_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntRes2d_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(IntRes2d_IntersectionSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_IntersectionSegment() {
    Dispose();
  }

  /// <summary>
  /// The lock, together with clearing ownership before the delete and zeroing the handle after it,
  /// makes a second call, or a finalizer run after Dispose, a no-op. SuppressFinalize keeps the
  /// finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_IntersectionSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntRes2d_IntersectionSegment() : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_0(), true) {
  }

  /// <summary>
  /// P1 and P2 are passed only by handle and are not stored, so the caller keeps responsibility for
  /// disposing them. An exception left pending by the native constructor is thrown once it returns.
  /// </summary>
  public IntRes2d_IntersectionSegment(IntRes2d_IntersectionPoint P1, IntRes2d_IntersectionPoint P2, bool Oppos, bool ReverseFlag) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_1(IntRes2d_IntersectionPoint.getCPtr(P1), IntRes2d_IntersectionPoint.getCPtr(P2), Oppos, ReverseFlag), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionSegment(IntRes2d_IntersectionPoint P, bool First, bool Oppos, bool ReverseFlag) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_2(IntRes2d_IntersectionPoint.getCPtr(P), First, Oppos, ReverseFlag), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionSegment(bool Oppos) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_3(Oppos), true) {
  }

  public bool IsOpposite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_IsOpposite(swigCPtr);
    return ret;
  }

  public bool HasFirstPoint() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_HasFirstPoint(swigCPtr);
    return ret;
  }

  public IntRes2d_IntersectionPoint FirstPoint() {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_FirstPoint(swigCPtr), true);
    return ret;
  }

  public bool HasLastPoint() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_HasLastPoint(swigCPtr);
    return ret;
  }

  public IntRes2d_IntersectionPoint LastPoint() {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_LastPoint(swigCPtr), true);
    return ret;
  }

  public IntRes2d_IntersectionSegment MakeCopy() {
    IntRes2d_IntersectionSegment ret = new IntRes2d_IntersectionSegment(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference returns the very same wrapper, with its ownership state unchanged. AsCopy calls
  /// MakeCopy and returns a separate owning wrapper. A default CRef has a null Ptr, so AsCopy then
  /// throws NullReferenceException.
  /// </summary>
  public struct CRef
  {
    public IntRes2d_IntersectionSegment Ptr;
    public CRef(IntRes2d_IntersectionSegment ptr) { Ptr = ptr; }
    public IntRes2d_IntersectionSegment AsReference() { return Ptr; }
    public IntRes2d_IntersectionSegment AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
