/*
 * Holds the native pointer for the base part of a vector, along with the ownership flag. Derived
 * vector wrappers share that flag and clear it in their own Dispose before this one runs.
 */
namespace NCollection {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class NCollection_BaseVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NCollection_BaseVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NCollection_BaseVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before throwing, so a later Dispose on the same object skips this
          // branch and only zeroes the handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.NCollection_BaseVector_Clear(swigCPtr);
  }

  public void SetIncrement(int aIncrement) {
    OCCwrapCSharpPINVOKE.NCollection_BaseVector_SetIncrement(swigCPtr, aIncrement);
  }

  public NCollection_BaseAllocator Allocator() {
    // Each call makes a new wrapper that owns the returned pointer.
    return new NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.NCollection_BaseVector_Allocator(swigCPtr), true);
  }

}

}
