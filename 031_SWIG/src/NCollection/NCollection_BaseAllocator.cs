/*
 * Wraps a native allocator object for managed callers: each instance method passes its handle to
 * the OCCwrapCSharpPINVOKE bindings, and the static members make native calls that need no
 * instance. Wrappers built here by CommonBaseAllocator and DownCast own their native pointer, so
 * Dispose releases it once.
 */
namespace NCollection {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class NCollection_BaseAllocator : Standard.Standard_Transient {
  internal NCollection_BaseAllocator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    // swigCPtr is inherited from Standard.Standard_Transient
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete so a repeated Dispose cannot delete
  /// twice; the handle is then zeroed and base.Dispose finishes the inherited cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_BaseAllocator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The raw address comes back unchanged, and nothing on the managed side records it; it is handed
  /// back only through Free.
  /// </summary>
  public virtual IntPtr Allocate(uint size) {
    return OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_Allocate(swigCPtr, size);
  }

  public virtual void Free(IntPtr anAddress) {
    OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_Free(swigCPtr, anAddress);
  }

  /// <summary>
  /// The wrapper owns the returned pointer, so disposing it runs the native delete.
  /// </summary>
  public static NCollection_BaseAllocator CommonBaseAllocator() {
    return new NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_CommonBaseAllocator(), true);
  }

  /// <summary>
  /// The size arguments travel as their raw native pointers, and any exception recorded during the
  /// native call is rethrown here.
  /// </summary>
  public static void StandardCallBack(bool theIsAlloc, IntPtr theStorage, SWIGTYPE_p_Standard_Size theRoundSize, SWIGTYPE_p_Standard_Size theSize) {
    OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_StandardCallBack(theIsAlloc, theStorage, SWIGTYPE_p_Standard_Size.getCPtr(theRoundSize), SWIGTYPE_p_Standard_Size.getCPtr(theSize));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void PrintMemUsageStatistics() {
    OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_PrintMemUsageStatistics();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_get_type_name();
  }

  public static NCollection_BaseAllocator DownCast(Standard.Standard_Transient T) {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_DownCast(Standard.Standard_Transient.getCPtr(T));
    // A zero result yields null instead of a wrapper around a zero pointer.
    NCollection_BaseAllocator ret = (cPtr == IntPtr.Zero) ? null : new NCollection_BaseAllocator(cPtr, true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
