/*
 * Exposes three static native lookups that map a GUID to a ProgID string and back, and wraps one
 * native TDF object whose pointer the class holds and, when it owns it, deletes. Every call hands
 * native code the pointers taken from the wrapper arguments, then checks whether native code left
 * an error pending and throws it as a managed exception. Dispose and the finalizer share one path,
 * so the native object is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace TDF {

public class TDF : global::System.IDisposable {
  public static void AddLinkGUIDToProgID(global::Standard.Standard_GUID ID, global::TCollection.TCollection_ExtendedString ProgID) {
    OCCwrapCSharpPINVOKE.TDF_AddLinkGUIDToProgID(global::Standard.Standard_GUID.getCPtr(ID), global::TCollection.TCollection_ExtendedString.getCPtr(ProgID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ID is passed by ref but never reassigned here: native code receives the pointer of the object
  /// ID already wraps, so any GUID it finds lands in that object, and the returned bool comes
  /// straight from native code.
  /// </summary>
  public static bool GUIDFromProgID(global::TCollection.TCollection_ExtendedString ProgID, ref global::Standard.Standard_GUID ID) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_GUIDFromProgID(global::TCollection.TCollection_ExtendedString.getCPtr(ProgID), global::Standard.Standard_GUID.getCPtr(ID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern in reverse: the ProgID string object passed in is the one native code can fill,
  /// and the caller's reference is left unchanged.
  /// </summary>
  public static bool ProgIDFromGUID(global::Standard.Standard_GUID ID, ref global::TCollection.TCollection_ExtendedString ProgID) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_ProgIDFromGUID(global::Standard.Standard_GUID.getCPtr(ID), global::TCollection.TCollection_ExtendedString.getCPtr(ProgID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF() : this(OCCwrapCSharpPINVOKE.new_TDF(), true) {
  }

  /// <summary>
  /// HandleRef ties the pointer to this wrapper so the wrapper cannot be finalized, and its native
  /// object deleted, while a native call using the pointer is still running.
  /// </summary>
  internal TDF(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal TDF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A non-owning wrapper keeps Parent reachable, so the object it came from is not collected
    // while this wrapper is still in use.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing on the managed side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete call, so a second Dispose, or the finalizer
        // running after an explicit Dispose, cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so a disposed wrapper
      // never reaches the finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  protected bool swigCMemOwn;

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected object swigParent;

}

}
