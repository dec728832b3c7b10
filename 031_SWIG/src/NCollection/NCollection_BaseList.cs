/*
 * Wraps a native list object and a nested native iterator in disposable C# classes, each holding a
 * native handle and an ownership flag. Every method passes that handle to a static entry point in
 * OCCwrapCSharpPINVOKE and returns the result. Calls that take wrapper arguments check for a
 * pending native exception afterwards and rethrow it. An Iterator is built from, or re-pointed at,
 * a list through the list's getCPtr, so a null list arrives as a zero handle.
 */
namespace NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_BaseList : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper cannot be collected while a
  /// native call is still using the pointer; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a wrapper made with false only forgets
  /// the pointer on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal NCollection_BaseList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NCollection_BaseList obj) {
    // Null maps to a zero handle, so native entry points receive a null pointer instead of failing
    // on a C# null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_BaseList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag before the delete call and zeroing the handle afterwards turns a second
    // Dispose, or the finalizer after an explicit Dispose, into a no-op instead of a double
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_BaseList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_IsEmpty(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator Allocator() {
    // The wrapper is created with ownership false, so disposing it leaves the native allocator
    // handle untouched.
    SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator ret = new SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator(SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Allocator(swigCPtr), false);
    return ret;
  }

  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(NCollection_BaseList.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_BaseList_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both public constructors pass true, so the new native iterator is deleted when this wrapper
    /// is disposed or finalized.
    /// </summary>
    public Iterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_BaseList_Iterator__SWIG_0(), true) {
    }

    public Iterator(NCollection_BaseList theList) : this(SWIG.OCCwrapCSharpPINVOKE.new_NCollection_BaseList_Iterator__SWIG_1(NCollection_BaseList.getCPtr(theList)), true) {
      // Native errors are recorded as pending during the call and rethrown here as managed
      // exceptions once the call has returned.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(NCollection_BaseList theList) {
      SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_Init(swigCPtr, NCollection_BaseList.getCPtr(theList));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Initialize(NCollection_BaseList theList) {
      SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_Initialize(swigCPtr, NCollection_BaseList.getCPtr(theList));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_More(swigCPtr);
      return ret;
    }

    public bool IsEqual(NCollection_BaseList.Iterator theOther) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_IsEqual(swigCPtr, NCollection_BaseList.Iterator.getCPtr(theOther));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIG.SWIGTYPE_p_NCollection_ListNode myCurrent {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_myCurrent_set(swigCPtr, SWIG.SWIGTYPE_p_NCollection_ListNode.getCPtr(value));
      } 
      get {
        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_myCurrent_get(swigCPtr);
        // A zero pointer becomes null; otherwise the wrapper does not own the node, so disposing
        // it never deletes list memory.
        SWIG.SWIGTYPE_p_NCollection_ListNode ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_NCollection_ListNode(cPtr, false);
        return ret;
      } 
    }

    public SWIG.SWIGTYPE_p_NCollection_ListNode myPrevious {
      set {
        SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_myPrevious_set(swigCPtr, SWIG.SWIGTYPE_p_NCollection_ListNode.getCPtr(value));
      } 
      get {
        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseList_Iterator_myPrevious_get(swigCPtr);
        SWIG.SWIGTYPE_p_NCollection_ListNode ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_NCollection_ListNode(cPtr, false);
        return ret;
      } 
    }

  }

}

}
