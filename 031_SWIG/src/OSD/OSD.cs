/*
 * Exposes static native utility calls (signal setup, sleeping, string-to-double conversion, break
 * checking) alongside a disposable wrapper that owns or borrows one native object through a
 * HandleRef. The public constructor always takes ownership. The internal constructors let a caller
 * pass a pointer it does not own, together with a parent object to keep alive.
 */
namespace OSD {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class OSD : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the native memory is borrowed; holding the owner here keeps it reachable for as
  /// long as this wrapper is.
  /// </summary>
  protected object swigParent;

  internal OSD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal OSD(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed after it, so a second
          // Dispose, or the finalizer after an explicit Dispose, deletes nothing.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static void SetSignal(bool theFloatingSignal) {
    OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_0(theFloatingSignal);
  }

  public static void SetSignal() {
    OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_1();
  }

  public static void SecSleep(int aDelay) {
    OCCwrapCSharpPINVOKE.OSD_SecSleep(aDelay);
  }

  public static void MilliSecSleep(int aDelay) {
    OCCwrapCSharpPINVOKE.OSD_MilliSecSleep(aDelay);
  }

  public static bool CStringToReal(string aString, ref double aReal) {
    // aReal is written back through ref by the native call, and a native error recorded during the
    // call is rethrown as a managed exception before the bool is returned.
    bool ret = OCCwrapCSharpPINVOKE.OSD_CStringToReal(aString, ref aReal);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void ControlBreak() {
    OCCwrapCSharpPINVOKE.OSD_ControlBreak();
  }

  public OSD() : this(OCCwrapCSharpPINVOKE.new_OSD(), true) {
  }

}

}
