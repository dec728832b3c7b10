/*
 * Base of the intersection wrappers: it holds the native pointer and exposes read-only queries on
 * a finished computation, namely whether it completed, how many points and segments it found, and
 * each one by index.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IntCurveSurface {
public class IntCurveSurface_Intersection : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  protected object swigParent;

  internal IntCurveSurface_Intersection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the native memory, it keeps a reference to Parent so the owning
  /// managed object stays reachable while this one is in use.
  /// </summary>
  internal IntCurveSurface_Intersection(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(IntCurveSurface_Intersection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper reaching this method throws instead of deleting. Owned native memory is
  /// therefore released only by a derived Dispose that first clears swigCMemOwn.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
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
    bool ret = OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_IsDone(swigCPtr);
    return ret;
  }

  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_NbPoints(swigCPtr);
    return ret;
  }

  public IntCurveSurface_IntersectionPoint Point(int Index) {
    // The returned wrapper owns its native pointer, so disposing or finalizing it deletes that
    // object independently of this intersection.
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Point(swigCPtr, Index), true);
    return ret;
  }

  public int NbSegments() {
    int ret = OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_NbSegments(swigCPtr);
    return ret;
  }

  public IntCurveSurface_IntersectionSegment Segment(int Index) {
    IntCurveSurface_IntersectionSegment ret = new IntCurveSurface_IntersectionSegment(OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Segment(swigCPtr, Index), true);
    return ret;
  }

  public void Dump() {
    OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Dump(swigCPtr);
  }

}
}
