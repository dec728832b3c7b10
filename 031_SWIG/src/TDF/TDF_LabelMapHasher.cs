/*
 * Exposes a native label hasher. The static HashCode and IsEqual calls forward labels to native
 * code and rethrow any pending native exception. Instances have no other members, and serve only
 * to own or borrow a native hasher object.
 */
namespace TDF;

using System;
using System.Runtime.InteropServices;

public class TDF_LabelMapHasher : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers built with a parent; it holds a reference to that parent
  /// while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  internal TDF_LabelMapHasher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TDF_LabelMapHasher(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  internal static HandleRef getCPtr(TDF_LabelMapHasher obj) {
    return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelMapHasher() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing swigCMemOwn before delete_TDF_LabelMapHasher, and then zeroing the handle, makes
    // any repeat Dispose do nothing, including the call from the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelMapHasher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static int HashCode(SWIG.SWIGTYPE_p_TDF_Label aLab, int Upper) {
    // Upper is passed to the native hash unchanged; the managed side adds no range check.
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMapHasher_HashCode(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLab), Upper);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(SWIG.SWIGTYPE_p_TDF_Label aLab1, SWIG.SWIGTYPE_p_TDF_Label aLab2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMapHasher_IsEqual(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLab1), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLab2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_LabelMapHasher() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMapHasher(), true) {
  }

}
