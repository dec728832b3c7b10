/*
 * Wraps a native Message object and offers two static helpers, each returning a new owning wrapper
 * around a native result. An instance either owns its native pointer or borrows it. A borrowed
 * instance can hold a Parent reference, which keeps that object reachable for the garbage
 * collector while this wrapper lives. The finalizer and Dispose share one release path.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Message {
public class Message : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Message(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the wrapper stays alive while a P/Invoke call
    // using swigCPtr is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Message(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only when cMemoryOwn is false. An owning wrapper keeps no parent reference.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Message obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null argument instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path. Dispose suppresses finalization, so this wrapper
  /// issues the native delete at most once.
  /// </summary>
  ~Message() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Message(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static Message_Messenger DefaultMessenger() {
    return new Message_Messenger(OCCwrapCSharpPINVOKE.Message_DefaultMessenger(), true);
  }

  /// <summary>
  /// Hour, Minute and Second are passed as they are, with no range check on this side.
  /// </summary>
  public static TCollection.TCollection_AsciiString FillTime(int Hour, int Minute, double Second) {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Message_FillTime(Hour, Minute, Second), true);
  }

  public Message() : this(OCCwrapCSharpPINVOKE.new_Message(), true) {
  }

}
}
