/*
 * Wraps a native transition record and forwards each call through P/Invoke. It converts the
 * IntRes2d_Position, IntRes2d_TypeTrans and IntRes2d_Situation enums to int on the way in and back
 * to enums on the way out. The three SetValue overloads take the same arguments as three of the
 * four constructors, so an existing transition can be refilled in place. Owning wrappers delete
 * the native object in Dispose or the finalizer, and CRef gives aliasing or copied access as in
 * the other element types.
 */
using System;
using System.Runtime.InteropServices;

namespace IntRes2d {

public class IntRes2d_Transition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer. It keeps the containing object reachable,
  /// so that object cannot be finalized while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  internal IntRes2d_Transition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntRes2d_Transition(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(IntRes2d_Transition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_Transition() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the native delete and zeroing the handle afterwards, all under the
  /// lock, turns any second call into a no-op. SuppressFinalize prevents a later finalizer pass.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_Transition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntRes2d_Transition() : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_0(), true) {
  }

  /// <summary>
  /// Each enum is cast to its underlying integer, so native code receives the raw value. A value
  /// that has no declared member passes through unchecked.
  /// </summary>
  public IntRes2d_Transition(bool Tangent, IntRes2d_Position Pos, IntRes2d_TypeTrans Type) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_1(Tangent, (int)Pos, (int)Type), true) {
  }

  public IntRes2d_Transition(bool Tangent, IntRes2d_Position Pos, IntRes2d_Situation Situ, bool Oppos) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_2(Tangent, (int)Pos, (int)Situ, Oppos), true) {
  }

  public IntRes2d_Transition(IntRes2d_Position Pos) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_Transition__SWIG_3((int)Pos), true) {
  }

  public void SetValue(bool Tangent, IntRes2d_Position Pos, IntRes2d_TypeTrans Type) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_0(swigCPtr, Tangent, (int)Pos, (int)Type);
  }

  public void SetValue(bool Tangent, IntRes2d_Position Pos, IntRes2d_Situation Situ, bool Oppos) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_1(swigCPtr, Tangent, (int)Pos, (int)Situ, Oppos);
  }

  public void SetValue(IntRes2d_Position Pos) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetValue__SWIG_2(swigCPtr, (int)Pos);
  }

  public void SetPosition(IntRes2d_Position Pos) {
    SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_SetPosition(swigCPtr, (int)Pos);
  }

  /// <summary>
  /// The int from native code is cast straight to the enum with no validation, so an unexpected
  /// value yields an undeclared enum value rather than an exception. TransitionType and Situation
  /// convert their results the same way.
  /// </summary>
  public IntRes2d_Position PositionOnCurve() {
    IntRes2d_Position ret = (IntRes2d_Position)SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_PositionOnCurve(swigCPtr);
    return ret;
  }

  public IntRes2d_TypeTrans TransitionType() {
    IntRes2d_TypeTrans ret = (IntRes2d_TypeTrans)SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_TransitionType(swigCPtr);
    return ret;
  }

  public bool IsTangent() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_IsTangent(swigCPtr);
    return ret;
  }

  public IntRes2d_Situation Situation() {
    IntRes2d_Situation ret = (IntRes2d_Situation)SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_Situation(swigCPtr);
    return ret;
  }

  public bool IsOpposite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_IsOpposite(swigCPtr);
    return ret;
  }

  public IntRes2d_Transition MakeCopy() {
    IntRes2d_Transition ret = new IntRes2d_Transition(SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Transition_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef
  {
    public IntRes2d_Transition Ptr;
    public CRef(IntRes2d_Transition ptr) { Ptr = ptr; }
    public IntRes2d_Transition AsReference() { return Ptr; }
    public IntRes2d_Transition AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
