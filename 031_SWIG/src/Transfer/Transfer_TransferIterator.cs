/*
 * Wraps a native iterator over transfer binders: items are added with AddItem, narrowed by the
 * Select methods, then walked with Start, More and Next and read through Value and the result and
 * status queries. It is a root wrapper with its own handle, ownership flag and parent reference,
 * and its Dispose deletes the native iterator only when owned. Each query forwards to its native
 * call, and the object-returning ones build new owning wrappers around what the native side
 * returns.
 */
namespace Transfer {
    using System;
    using System.Runtime.InteropServices;
    
    public class Transfer_TransferIterator : IDisposable {
    /// <summary>
    /// Pointer to the native iterator; HandleRef keeps this wrapper reachable while a native call
    /// that uses it runs.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native iterator; protected so derived wrappers can
    /// read and clear it.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owning object of a borrowed iterator, so the garbage collector cannot collect that
    /// owner while this wrapper still uses its pointer.
    /// </summary>
    protected Object swigParent;
      internal Transfer_TransferIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }
    
      internal Transfer_TransferIterator(global::System.IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn; swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The parent is kept only for borrowed pointers; an owning wrapper needs no other object
      // kept alive.
      if(!cMemoryOwn)
      {
      	swigParent = Parent;
      }
      }
    
      internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Transfer_TransferIterator obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }
    

      /// <summary>
      /// Runs only if Dispose was not called, because Dispose suppresses finalization.
      /// </summary>
      ~Transfer_TransferIterator() {
        Dispose();
      }
      
      /// <summary>
      /// Virtual so derived wrappers can delete their own native type and then call this; the lock
      /// and the cleared flag make repeated calls delete the iterator at most once.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
	      swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_TransferIterator(swigCPtr);
            }
            // Zeroing the handle makes later calls skip this block; swigParent is left as it is.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }
    
    public Transfer_TransferIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransferIterator(), true) {
    }
    
    /// <summary>
    /// The binder goes through Standard_Transient.getCPtr, so a null binder becomes a zero pointer.
    /// </summary>
    public void AddItem(Transfer_Binder atr) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_AddItem(swigCPtr, Standard.Standard_Transient.getCPtr(atr));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The type pointer and keep flag are passed to the native selection unchanged; SelectResult
    /// below takes the same pair.
    /// </summary>
    public void SelectBinder(Standard.Standard_Type atype, bool keep) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectBinder(swigCPtr, Standard.Standard_Transient.getCPtr(atype), keep);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SelectResult(Standard.Standard_Type atype, bool keep) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectResult(swigCPtr, Standard.Standard_Transient.getCPtr(atype), keep);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SelectUnique(bool keep) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectUnique(swigCPtr, keep);
    }

    /// <summary>
    /// num and keep are passed unchanged, with no range check in C#.
    /// </summary>
    public void SelectItem(int num, bool keep) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_SelectItem(swigCPtr, num, keep);
    }

    public int Number() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Number(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Start, More and Next form the walk: Start, then read while More is true and advance with
    /// Next.
    /// </summary>
    public void Start() {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Start(swigCPtr);
    }

    public bool More() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_More(swigCPtr);
      return ret;
    }

    public void Next() {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Next(swigCPtr);
    }

    public Transfer_Binder Value() {
      // Each call makes a new owning wrapper around the current binder.
      Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Value(swigCPtr), true);
      return ret;
    }

    public bool HasResult() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasResult(swigCPtr);
      return ret;
    }

    public bool HasUniqueResult() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasUniqueResult(swigCPtr);
      return ret;
    }

    public Standard.Standard_Type ResultType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_ResultType(swigCPtr), true);
      return ret;
    }

    public bool HasTransientResult() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasTransientResult(swigCPtr);
      return ret;
    }

    public Standard.Standard_Transient TransientResult() {
      Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_TransientResult(swigCPtr), true);
      return ret;
    }

    public Transfer_StatusExec Status() {
      // The native int is cast straight to Transfer_StatusExec, with no check that it matches a
      // defined member.
      Transfer_StatusExec ret = (Transfer_StatusExec)SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Status(swigCPtr);
      return ret;
    }

    public bool HasFails() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasFails(swigCPtr);
      return ret;
    }

    public bool HasWarnings() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_HasWarnings(swigCPtr);
      return ret;
    }

    public Interface.Interface_Check Check() {
      // Returns a new owning wrapper around the native check object.
      Interface.Interface_Check ret = new Interface.Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransferIterator_Check(swigCPtr), true);
      return ret;
    }

  }

}
