/*
 * Wraps a native sequence base object, exposing emptiness, length and allocator queries. Release
 * works as in NCollection_BaseMap: there is no finalizer, a non-owning wrapper just drops its
 * pointer, and an owning one clears its flag and throws MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace NCollection {
public class NCollection_BaseSequence : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NCollection_BaseSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NCollection_BaseSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On the throwing path the handle is not reset, so a second call takes the non-owning branch and
  /// zeroes it.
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

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseSequence_IsEmpty(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.NCollection_BaseSequence_Length(swigCPtr);
  }

  public SWIGTYPE_p_Handle_NCollection_BaseAllocator Allocator() {
    // The allocator handle is wrapped with ownership false, as in NCollection_BaseMap.
    return new SWIGTYPE_p_Handle_NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.NCollection_BaseSequence_Allocator(swigCPtr), false);
  }

}
}
