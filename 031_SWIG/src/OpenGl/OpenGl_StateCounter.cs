/*
 * Wraps a native counter. The public constructor creates an owned native object, and Increment
 * returns each result as a new owning size wrapper. Dispose, also reached from the finalizer,
 * deletes an owned counter once and then zeroes the handle.
 */
namespace OpenGl {
using System;
using System.Runtime.InteropServices;

public class OpenGl_StateCounter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OpenGl_StateCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OpenGl_StateCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OpenGl_StateCounter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OpenGl_StateCounter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OpenGl_StateCounter() : this(SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_StateCounter(), true) {
  }

  public SWIG.SWIGTYPE_p_Standard_Size Increment() {
    // Each call yields a separate wrapper whose Dispose deletes the native value it holds.
    SWIG.SWIGTYPE_p_Standard_Size ret = new SWIG.SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.OpenGl_StateCounter_Increment(swigCPtr), true);
    return ret;
  }

}

}
