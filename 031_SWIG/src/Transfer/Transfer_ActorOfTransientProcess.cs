/*
 * Specializes Transfer_ActorOfProcessForTransient for Transfer_TransientProcess, overriding
 * Transferring and adding Transfer and TransferTransient. Every method forwards to its own
 * OCCwrapCSharpPINVOKE entry, and each method that takes objects rethrows a pending native
 * exception.
 */
namespace Transfer {

using System;
using System.Runtime.InteropServices;

using Standard;
using SWIG;


public class Transfer_ActorOfTransientProcess : Transfer_ActorOfProcessForTransient {
  internal Transfer_ActorOfTransientProcess(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This override runs first, so this type's delete entry is used; the base Dispose then finds
  /// swigCPtr already zeroed and skips its own delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Transfer_ActorOfTransientProcess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Transfer_ActorOfTransientProcess() : this(OCCwrapCSharpPINVOKE.new_Transfer_ActorOfTransientProcess(), true) {
  }

  /// <summary>
  /// Because this overrides the virtual base method, a call through a
  /// Transfer_ActorOfProcessForTransient reference still reaches this class's native entry.
  /// </summary>
  public override Transfer_Binder Transferring(Standard_Transient start, Transfer_ProcessForTransient TP) {
    Transfer_Binder ret = new Transfer_Binder(OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transferring(swigCPtr, Standard_Transient.getCPtr(start), Standard_Transient.getCPtr(TP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the narrower Transfer_TransientProcess and returns the result in an owning
  /// Transfer_Binder wrapper.
  /// </summary>
  public virtual Transfer_Binder Transfer(Standard_Transient start, Transfer_TransientProcess TP) {
    Transfer_Binder ret = new Transfer_Binder(OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_Transfer(swigCPtr, Standard_Transient.getCPtr(start), Standard_Transient.getCPtr(TP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Standard_Transient TransferTransient(Standard_Transient start, Transfer_TransientProcess TP) {
    // The result arrives as a plain Standard_Transient wrapper; to get a more specific type, pass
    // it to that type's DownCast.
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_TransferTransient(swigCPtr, Standard_Transient.getCPtr(start), Standard_Transient.getCPtr(TP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_get_type_name();
    return ret;
  }

  public new static Transfer_ActorOfTransientProcess DownCast(Standard_Transient T) {
    Transfer_ActorOfTransientProcess ret = new Transfer_ActorOfTransientProcess(OCCwrapCSharpPINVOKE.Transfer_ActorOfTransientProcess_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
