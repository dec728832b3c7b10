/*
 * Walks the link attributes of a document through a native iterator: create it with a document, or
 * empty and then call Initialize, and loop while More is true, reading Value and calling Next. The
 * wrapper owns the native iterator when it created it, and Dispose and the finalizer share one
 * path that deletes it at most once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace TDocStd {

public class TDocStd_XLinkIterator : global::System.IDisposable {
  public TDocStd_XLinkIterator() : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an iterator positioned on the given document; a null document becomes a zero pointer,
  /// and a pending native error is thrown after construction.
  /// </summary>
  public TDocStd_XLinkIterator(TDocStd_Document D) : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_1(global::Standard.Standard_Transient.getCPtr(D)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Restarts the walk on another document through the same native iterator.
  /// </summary>
  public void Initialize(TDocStd_Document D) {
    OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Initialize(swigCPtr, global::Standard.Standard_Transient.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    return OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_More(swigCPtr);
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Next(swigCPtr);
  }

  /// <summary>
  /// A zero pointer maps to null. Any other pointer is wrapped without ownership, so disposing the
  /// returned link never deletes the native attribute.
  /// </summary>
  public TDocStd_XLink Value() {
    global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Value(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TDocStd_XLink(cPtr, false);
  }

  internal TDocStd_XLinkIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal TDocStd_XLinkIterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent, holding that object reachable while this wrapper is
    // alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDocStd_XLinkIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDocStd_XLinkIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose or the finalizer
        // cannot delete the native iterator again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDocStd_XLinkIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  protected bool swigCMemOwn;

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected object swigParent;

}

}
