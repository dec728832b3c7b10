/*
 * Wraps a native group object that holds an integer code and a string value, and forwards every
 * get and set through a P/Invoke call on the stored handle. The public constructors create the
 * native object and mark this wrapper as its owner. Dispose deletes the native object only when it
 * is owned, then zeroes the handle, so repeated calls do nothing. getCPtr hands the raw handle to
 * other wrappers and gives a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

public class DxfSection_DxfGroup : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal DxfSection_DxfGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A parent is kept only for non-owning wrappers, so the object that owns the native memory stays
  /// reachable while this wrapper is in use.
  /// </summary>
  internal DxfSection_DxfGroup(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(DxfSection_DxfGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfSection_DxfGroup() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a second Dispose, including the one from the
          // finalizer, cannot delete the native object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_DxfGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  //defaults constructor
  public DxfSection_DxfGroup() : this(OCCwrapCSharpPINVOKE.new_DxfSection_DxfGroup__SWIG_0(), true) {
  }

  //constructor initializing a group
  public DxfSection_DxfGroup(int theCode, TCollection.TCollection_HAsciiString theValue) : this(OCCwrapCSharpPINVOKE.new_DxfSection_DxfGroup__SWIG_1(theCode, Standard.Standard_Transient.getCPtr(theValue)), true) {
    // A native failure is stored as a pending exception and rethrown here once the constructor
    // call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCode(int theCode) {
    OCCwrapCSharpPINVOKE.DxfSection_DxfGroup_SetCode(swigCPtr, theCode);
  }

  public int GetCode() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DxfGroup_GetCode(swigCPtr);
    return ret;
  }

  public void SetValue(TCollection.TCollection_HAsciiString theValue) {
    OCCwrapCSharpPINVOKE.DxfSection_DxfGroup_SetValue(swigCPtr, Standard.Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetValue() {
    // The result is wrapped with ownership set to true, unlike the non-owning views that the
    // sequence wrappers return.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DxfGroup_GetValue(swigCPtr), true);
    return ret;
  }

}

}
