/*
 * Exposes a native transfer actor, derived from MMgt_TShared, that can test whether a start object
 * is recognized and turn it into a Transfer_Binder result. Actors can be chained with SetNext and
 * read back with Next, and the flag set by SetLast is reported by IsLast. Each method passes
 * swigCPtr and its arguments' handles to OCCwrapCSharpPINVOKE. Methods that take object arguments
 * then rethrow any exception the native side left pending. Object results come back in new
 * wrappers that own their native pointers.
 */
namespace Transfer {

using System;
using System.Runtime.InteropServices;

using MMgt;
using Standard;
using SWIG;


public class Transfer_ActorOfProcessForTransient : MMgt_TShared {
  internal Transfer_ActorOfProcessForTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native object through this type's own delete entry and clears the inherited
  /// swigCPtr and ownership flag before calling base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Transfer_ActorOfProcessForTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Transfer_ActorOfProcessForTransient() : this(OCCwrapCSharpPINVOKE.new_Transfer_ActorOfProcessForTransient(), true) {
  }

  public virtual bool Recognize(Standard_Transient start) {
    bool ret = OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Recognize(swigCPtr, Standard_Transient.getCPtr(start));
    // Rethrows, as a managed exception, any error recorded during the native call before the
    // result is returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can route the call to its own native entry; TP is passed as a
  /// Standard_Transient handle.
  /// </summary>
  public virtual Transfer_Binder Transferring(Standard_Transient start, Transfer_ProcessForTransient TP) {
    // The result wrapper is built before the pending-exception check, so if that check throws, the
    // wrapper is never returned.
    Transfer_Binder ret = new Transfer_Binder(OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Transferring(swigCPtr, Standard_Transient.getCPtr(start), Standard_Transient.getCPtr(TP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_SimpleBinderOfTransient TransientResult(Standard_Transient res) {
    Transfer_SimpleBinderOfTransient ret = new Transfer_SimpleBinderOfTransient(OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_TransientResult(swigCPtr, Standard_Transient.getCPtr(res)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_Binder NullResult() {
    Transfer_Binder ret = new Transfer_Binder(OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_NullResult(swigCPtr), true);
    return ret;
  }

  public void SetLast(bool mode) {
    OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetLast__SWIG_0(swigCPtr, mode);
  }

  /// <summary>
  /// The parameterless overload uses a separate native entry, and the mode that is applied is
  /// decided there.
  /// </summary>
  public void SetLast() {
    OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetLast__SWIG_1(swigCPtr);
  }

  public bool IsLast() {
    bool ret = OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_IsLast(swigCPtr);
    return ret;
  }

  public void SetNext(Transfer_ActorOfProcessForTransient next) {
    OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetNext(swigCPtr, Standard_Transient.getCPtr(next));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_ActorOfProcessForTransient Next() {
    // A wrapper is created whatever pointer comes back, so the managed result is never null and a
    // null test can't detect the end of a chain.
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Next(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_get_type_name();
    return ret;
  }

  /// <summary>
  /// new hides the inherited DownCast; as with Next, a wrapper is built for any pointer the native
  /// cast returns.
  /// </summary>
  public new static Transfer_ActorOfProcessForTransient DownCast(Standard_Transient T) {
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
