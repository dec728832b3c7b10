/*
 * Wraps a native map iterator behind a HandleRef and forwards Reset, More and Next to the native
 * library. Dispose, or the finalizer, deletes the native object only when this wrapper owns that
 * memory. A borrowed wrapper just clears its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TCollection {

public class TCollection_BasicMapIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TCollection_BasicMapIterator(IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TCollection_BasicMapIterator(IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed wrapper stores Parent, so that object stays reachable by the garbage collector
    // for as long as this one does.
    if (!cMemoryOwn)
        {
            swigParent = Parent;
        }
  }

  internal static HandleRef getCPtr(TCollection_BasicMapIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TCollection_BasicMapIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a repeated Dispose cannot free the native
        // object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_BasicMapIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_Reset(swigCPtr);
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_BasicMapIterator_Next(swigCPtr);
  }

}

}
