/*
 * Wraps a native hash-map base object and a nested iterator. The map wrapper reports bucket count,
 * size and emptiness, writes statistics to an opaque stream and returns its allocator. It has no
 * finalizer, and its Dispose cannot free an owned native object. The iterator wrapper has a
 * finalizer and frees its native object when it owns it; Initialize binds it to a map by native
 * pointer, and Reset and IsEqual work on that iterator.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace NCollection {
public class NCollection_BaseMap : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NCollection_BaseMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NCollection_BaseMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A non-owning wrapper just drops its pointer. An owning one clears its flag and throws
  /// MethodAccessException, so on that call the handle stays set and SuppressFinalize is not
  /// reached. A second call finds the flag cleared, zeroes the handle and returns normally.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int NbBuckets() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseMap_NbBuckets(swigCPtr);
  }

  public int Extent() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseMap_Extent(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseMap_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// S is an opaque stream-pointer wrapper. A null S becomes a zero pointer, and a pending
  /// exception is rethrown after the call.
  /// </summary>
  public void Statistics(SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.NCollection_BaseMap_Statistics(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_NCollection_BaseAllocator Allocator() {
    // The allocator handle is wrapped with ownership false.
    return new SWIGTYPE_p_Handle_NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.NCollection_BaseMap_Allocator(swigCPtr), false);
  }

  /// <summary>
  /// The iterator keeps its own pointer and ownership flag, separate from any map it is bound to.
  /// </summary>
  public class Iterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(NCollection_BaseMap.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Unlike the enclosing map, the iterator has a finalizer, which runs the same release path as
    /// Dispose.
    /// </summary>
    ~Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_NCollection_BaseMap_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public void Initialize(NCollection_BaseMap theMap) {
      // A null theMap is sent as a zero pointer. A pending native exception is rethrown after the
      // call.
      OCCwrapCSharpPINVOKE.NCollection_BaseMap_Iterator_Initialize(swigCPtr, NCollection_BaseMap.getCPtr(theMap));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reset() {
      OCCwrapCSharpPINVOKE.NCollection_BaseMap_Iterator_Reset(swigCPtr);
    }

    public bool IsEqual(NCollection_BaseMap.Iterator theOther) {
      // theOther is passed by its native pointer, and the bool is returned only after the
      // pending-exception check.
      bool ret = OCCwrapCSharpPINVOKE.NCollection_BaseMap_Iterator_IsEqual(swigCPtr, NCollection_BaseMap.Iterator.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    }

}
}
