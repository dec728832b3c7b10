/*
 * Wraps a native message object that takes a text and then arguments one at a time, and exposes
 * the resulting text. Unlike the printer wrappers, it keeps its own handle, ownership flag and
 * optional parent reference. It implements IDisposable and has a finalizer that calls Dispose.
 * Every Arg overload returns a non-owning wrapper that holds this object as parent, so calls can
 * be chained. Text-returning methods hand back ExtendedString wrappers that own their pointer.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_Msg : IDisposable {
  /// <summary>
  /// HandleRef names this instance as the wrapper, so the GC keeps this object alive until a
  /// P/Invoke call using the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  internal Message_Msg(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Set only for non-owning wrappers. It keeps the object they came from reachable, so that
  /// object's finalizer cannot delete native memory while they are still in use.
  /// </summary>
  protected object swigParent;
  internal Message_Msg(nint cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(Message_Msg obj) {
    // Null maps to a zero handle, so passing a null message gives native code a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_Msg() {
    // Dispose is idempotent, so after an explicit Dispose this does nothing native.
    // SuppressFinalize normally stops it from running at all.
    Dispose();
  }

  /// <summary>
  /// Takes a lock on this, clears the ownership flag before deleting and zeroes the handle
  /// afterward. A second call, or the finalizer, therefore sees a zero handle and skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_Msg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Message_Msg() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from theMsg's handle, and a null theMsg becomes a zero handle through getCPtr.
  /// </summary>
  public Message_Msg(Message_Msg theMsg) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_1(Message_Msg.getCPtr(theMsg)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Msg(string theKey) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_2(theKey), true) {
  }

  public Message_Msg(TCollection.TCollection_ExtendedString theKey) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_3(TCollection.TCollection_ExtendedString.getCPtr(theKey)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(string theMsg) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_0(swigCPtr, theMsg);
  }

  public void Set(TCollection.TCollection_ExtendedString theMsg) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theMsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper with ownership false and this as parent. A chain such as msg.Arg(1).Arg("x")
  /// then creates no wrapper that deletes native memory, and msg stays reachable while the returned
  /// wrappers are.
  /// </summary>
  public Message_Msg Arg(string theString) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_0(swigCPtr, theString), false, this);
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_AsciiString theString) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HAsciiString argument goes through Standard_Transient.getCPtr, not an AsciiString lookup,
  /// and the call then checks for a pending exception.
  /// </summary>
  public Message_Msg Arg(TCollection.TCollection_HAsciiString theString) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_ExtendedString theString) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_3(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_HExtendedString theString) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int and double overloads pass plain values and make no pending-exception check.
  /// </summary>
  public Message_Msg Arg(int theInt) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_5(swigCPtr, theInt), false, this);
    return ret;
  }

  public Message_Msg Arg(double theReal) {
    Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_6(swigCPtr, theReal), false, this);
    return ret;
  }

  /// <summary>
  /// The returned text wrapper owns its pointer, so each call yields a separate object that the
  /// caller should dispose.
  /// </summary>
  public TCollection.TCollection_ExtendedString Original() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Original(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Value() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Value(swigCPtr), true);
    return ret;
  }

  public bool IsEdited() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_Msg_IsEdited(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Get() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.Message_Msg_Get(swigCPtr), true);
    return ret;
  }

}

}
