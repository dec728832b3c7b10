/*
 * Exposes a native progress-scale object to C# by holding its pointer and passing that pointer
 * into one SWIG.OCCwrapCSharpPINVOKE entry point per method, so no values are stored on the
 * managed side. Setters and getters for name, min, max, step, the infinite flag and the span go
 * through those calls, and LocalToBase and BaseToLocal return whatever the native side computes.
 * Whether the native object is deleted is decided by swigCMemOwn, which Dispose reads once.
 * Dispose can be called directly or from the finalizer.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_ProgressScale : global::System.IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each native call returns; Dispose replaces it with a zero handle.
  /// </summary>
  internal global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the constructors set it and Dispose
  /// clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its native memory, so the owning object stays
  /// referenced while this view is in use.
  /// </summary>
  protected object swigParent;

  internal Message_ProgressScale(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is ignored when cMemoryOwn is true, because an owning wrapper needs nothing else
  /// kept alive.
  /// </summary>
  internal Message_ProgressScale(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Message_ProgressScale obj) {
    // A null wrapper becomes a zero handle rather than throwing, so native calls receive a null
    // pointer for a null argument.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ProgressScale() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native object. After the first run the
  /// handle is zero, so later calls skip the delete and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that a re-entrant or repeated call
          // cannot delete twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_ProgressScale(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Objects built from C# own their native instance, so disposing them deletes it.
  /// </summary>
  public Message_ProgressScale() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_ProgressScale(), true) {
  }

  public void SetName(string theName) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetName__SWIG_0(swigCPtr, theName);
  }

  /// <summary>
  /// Unlike the string overload, this one checks for an exception recorded during the native call
  /// and rethrows it in C#.
  /// </summary>
  public void SetName(TCollection.TCollection_HAsciiString theName) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetName__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetName() {
    // The returned name wrapper is created with ownership true, so disposing it deletes the native
    // object that the call returned.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetName(swigCPtr), true);
    return ret;
  }

  public void SetMin(double theMin) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetMin(swigCPtr, theMin);
  }

  public double GetMin() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetMin(swigCPtr);
    return ret;
  }

  public void SetMax(double theMax) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetMax(swigCPtr, theMax);
  }

  public double GetMax() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetMax(swigCPtr);
    return ret;
  }

  public void SetRange(double min, double max) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetRange(swigCPtr, min, max);
  }

  public void SetStep(double theStep) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetStep(swigCPtr, theStep);
  }

  public double GetStep() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetStep(swigCPtr);
    return ret;
  }

  public void SetInfinite(bool theInfinite) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetInfinite__SWIG_0(swigCPtr, theInfinite);
  }

  public void SetInfinite() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetInfinite__SWIG_1(swigCPtr);
  }

  public bool GetInfinite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetInfinite(swigCPtr);
    return ret;
  }

  public void SetScale(double min, double max, double step, bool theInfinite) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetScale__SWIG_0(swigCPtr, min, max, step, theInfinite);
  }

  public void SetScale(double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetScale__SWIG_1(swigCPtr, min, max, step);
  }

  public void SetSpan(double first, double last) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetSpan(swigCPtr, first, last);
  }

  public double GetFirst() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetFirst(swigCPtr);
    return ret;
  }

  public double GetLast() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetLast(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is converted entirely by the native object's current settings; BaseToLocal below
  /// goes the other way through its own entry point.
  /// </summary>
  public double LocalToBase(double val) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_LocalToBase(swigCPtr, val);
    return ret;
  }

  public double BaseToLocal(double val) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_BaseToLocal(swigCPtr, val);
    return ret;
  }

}

}
