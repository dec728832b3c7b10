/*
 * Wraps a native segment bounded by two intersection points; it is built empty or from two points
 * and can later be reset with SetValues. The endpoints can be read in two ways: the ref overloads
 * of Values, FirstPoint and SecondPoint fill point objects the caller already holds, while the
 * parameterless FirstPoint and SecondPoint return new owning wrappers. MakeCopy and CRef.AsCopy
 * yield an independent segment with its own native object.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IntCurveSurface {
public class IntCurveSurface_IntersectionSegment : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  protected object swigParent;

  internal IntCurveSurface_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntCurveSurface_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(IntCurveSurface_IntersectionSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_IntersectionSegment() {
    Dispose();
  }

  /// <summary>
  /// Setting swigCPtr to zero after deleting makes repeated calls, including the finalizer, skip
  /// the delete. SuppressFinalize stops the finalizer from running after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IntCurveSurface_IntersectionSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntCurveSurface_IntersectionSegment() : this(OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionSegment__SWIG_0(), true) {
  }

  /// <summary>
  /// P1 and P2 are passed as their native pointers. A native error raised while building the
  /// segment is thrown right after construction.
  /// </summary>
  public IntCurveSurface_IntersectionSegment(IntCurveSurface_IntersectionPoint P1, IntCurveSurface_IntersectionPoint P2) : this(OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionSegment__SWIG_1(IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(IntCurveSurface_IntersectionPoint P1, IntCurveSurface_IntersectionPoint P2) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SetValues(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results are written into the native points that P1 and P2 wrap. The ref only passes the
  /// variables, which still name the same wrappers afterward, and a null argument passes a zero
  /// handle.
  /// </summary>
  public void Values(ref IntCurveSurface_IntersectionPoint P1, ref IntCurveSurface_IntersectionPoint P2) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_Values(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FirstPoint(ref IntCurveSurface_IntersectionPoint P1) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_0(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SecondPoint(ref IntCurveSurface_IntersectionPoint P2) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_0(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntCurveSurface_IntersectionPoint FirstPoint() {
    // Unlike the ref overload, which fills a caller's point, this returns a new wrapper that owns
    // its native point and deletes it on dispose or finalization.
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_1(swigCPtr), true);
    return ret;
  }

  public IntCurveSurface_IntersectionPoint SecondPoint() {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void Dump() {
    OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_Dump(swigCPtr);
  }

  /// <summary>
  /// The copy is wrapped with ownership, so it lives and is deleted apart from this segment.
  /// </summary>
  public IntCurveSurface_IntersectionSegment MakeCopy() {
    IntCurveSurface_IntersectionSegment ret = new IntCurveSurface_IntersectionSegment(OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Lets a segment be handed on either as the same wrapper or, through AsCopy, as a copy with its
  /// own native object. AsCopy on a default CRef throws because Ptr is null.
  /// </summary>
  public struct CRef {

    public CRef(IntCurveSurface_IntersectionSegment ptr) : this() {
      Ptr = ptr;
    }

    public IntCurveSurface_IntersectionSegment AsReference() {
      return Ptr;
    }

    public IntCurveSurface_IntersectionSegment AsCopy() {
      return Ptr.MakeCopy();
    }

    public IntCurveSurface_IntersectionSegment Ptr;

  }
}
}
