/*
 * Wraps one native intersection point and forwards its setters and getters through P/Invoke on the
 * stored pointer. The public constructors create a native object that the wrapper owns, so Dispose
 * or the finalizer deletes it at most once. Value, TransitionOfFirst and TransitionOfSecond each
 * return a new owning wrapper. The nested CRef lets collection accessors return a wrapper that
 * either aliases native storage (AsReference) or is turned into an owned copy through MakeCopy
 * (AsCopy).
 */
using System;
using System.Runtime.InteropServices;

namespace IntRes2d {

public class IntRes2d_IntersectionPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds the container object that the pointer belongs to,
  /// so that container cannot be collected and finalized while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  internal IntRes2d_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntRes2d_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(IntRes2d_IntersectionPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_IntersectionPoint() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a second
  /// call from the finalizer or another thread sees a zero handle and does nothing.
  /// SuppressFinalize stops the finalizer from running again after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_IntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntRes2d_IntersectionPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null P, Trans1 or Trans2 into a zero handle. If the native constructor leaves
  /// an exception pending, it is retrieved and thrown here, after the wrapper has already been
  /// built.
  /// </summary>
  public IntRes2d_IntersectionPoint(gp.gp_Pnt2d P, double Uc1, double Uc2, IntRes2d_Transition Trans1, IntRes2d_Transition Trans2, bool ReversedFlag) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionPoint__SWIG_1(gp.gp_Pnt2d.getCPtr(P), Uc1, Uc2, IntRes2d_Transition.getCPtr(Trans1), IntRes2d_Transition.getCPtr(Trans2), ReversedFlag), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(gp.gp_Pnt2d P, double Uc1, double Uc2, IntRes2d_Transition Trans1, IntRes2d_Transition Trans2, bool ReversedFlag) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_SetValues(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Uc1, Uc2, IntRes2d_Transition.getCPtr(Trans1), IntRes2d_Transition.getCPtr(Trans2), ReversedFlag);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt2d Value() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_Value(swigCPtr), true);
    return ret;
  }

  public double ParamOnFirst() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_ParamOnFirst(swigCPtr);
    return ret;
  }

  public double ParamOnSecond() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_ParamOnSecond(swigCPtr);
    return ret;
  }

  public IntRes2d_Transition TransitionOfFirst() {
    IntRes2d_Transition ret = new IntRes2d_Transition(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_TransitionOfFirst(swigCPtr), true);
    return ret;
  }

  public IntRes2d_Transition TransitionOfSecond() {
    IntRes2d_Transition ret = new IntRes2d_Transition(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_TransitionOfSecond(swigCPtr), true);
    return ret;
  }

  public IntRes2d_IntersectionPoint MakeCopy() {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef
  {
    public IntRes2d_IntersectionPoint Ptr;
    public CRef(IntRes2d_IntersectionPoint ptr) { Ptr = ptr; }
    public IntRes2d_IntersectionPoint AsReference() { return Ptr; }
    public IntRes2d_IntersectionPoint AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
