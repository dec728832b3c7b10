/*
 * Exposes a native hasher for transient handles through two static P/Invoke-backed functions,
 * HashCode and IsEqual, each of which rethrows any error recorded on the native side. An instance
 * holds only a native pointer and an ownership flag and adds no methods beyond disposal. The
 * public constructor creates and owns a native hasher object.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_MapTransientHasher : IDisposable
  {
    /// <summary>
    /// Only the instance members use this pointer; the static methods work without any instance.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal TColStd_MapTransientHasher(IntPtr cPtr, bool cMemoryOwn)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    internal static HandleRef getCPtr(TColStd_MapTransientHasher obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
  ~TColStd_MapTransientHasher()
  {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_MapTransientHasher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Upper is passed through unchanged, so any limit on the hash range is applied in native code.
  /// </summary>
  public static int HashCode(SWIG.SWIGTYPE_p_handleT_Standard_Transient_t theKey, int Upper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_MapTransientHasher_HashCode(SWIG.SWIGTYPE_p_handleT_Standard_Transient_t.getCPtr(theKey), Upper);
    // The hash value is computed first, then checked for a pending native error and returned only
    // if none was recorded.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(SWIG.SWIGTYPE_p_handleT_Standard_Transient_t theKey1, SWIG.SWIGTYPE_p_handleT_Standard_Transient_t theKey2) {
    // Both keys become native pointers through getCPtr, so a null key is sent as a zero pointer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_MapTransientHasher_IsEqual(SWIG.SWIGTYPE_p_handleT_Standard_Transient_t.getCPtr(theKey1), SWIG.SWIGTYPE_p_handleT_Standard_Transient_t.getCPtr(theKey2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native hasher, which Dispose or the finalizer deletes.
  /// </summary>
  public TColStd_MapTransientHasher() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_MapTransientHasher(), true) {
  }

}

}
