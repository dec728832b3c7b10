/*
 * Exposes a native text-style table entry to managed code, with each getter and setter forwarding
 * straight to a native function through OCCwrapCSharpPINVOKE on the handle held in swigCPtr.
 * String properties travel as TCollection_HAsciiString wrappers, and numeric properties pass by
 * value. Setters that take an object check for an exception queued by the native side and rethrow
 * it. Dispose releases the native object only when this wrapper owns it, then hands over to the
 * DxfSection_TabEntry chain.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_Style : DxfSection_TabEntry {
  /// <summary>
  /// Adopts a native pointer that already exists; cMemoryOwn decides whether this wrapper's Dispose
  /// will delete the native object or only let go of the handle.
  /// </summary>
  internal DxfSection_Style(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads disposing at once from both passing the handle
    // check and deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
          // call delete_DxfSection_Style again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Style(swigCPtr);
        }
        // Replacing the handle with a zero HandleRef makes later Dispose calls skip the whole
        // block, so disposing twice is harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The base Dispose still runs, letting each class in the hierarchy clear its own state.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native style and takes ownership of it (true), so Dispose will delete it.
  /// </summary>
  public DxfSection_Style() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Style(), true) {
  }

  public TCollection.TCollection_HAsciiString GetName() {
    // The returned wrapper is built with ownership true, so each call yields a separate managed
    // object that releases its native handle when disposed.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Style_GetName(swigCPtr), true);
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    // The native setter cannot throw across the interop boundary, so it queues an error that is
    // rethrown here as a managed exception. The plain numeric setters below make no such check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFlag() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetFlag(swigCPtr);
  }

  public void SetFlag(int aFlag) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetFlag(swigCPtr, aFlag);
  }

  public double GetTextHeight() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetTextHeight(swigCPtr);
  }

  public void SetTextHeight(double aTextHeight) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetTextHeight(swigCPtr, aTextHeight);
  }

  public double GetWidthFactor() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetWidthFactor(swigCPtr);
  }

  public void SetWidthFactor(double aWidthFactor) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetWidthFactor(swigCPtr, aWidthFactor);
  }

  public double GetObliqueAngle() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetObliqueAngle(swigCPtr);
  }

  public void SetObliqueAngle(double aObliqueAngle) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetObliqueAngle(swigCPtr, aObliqueAngle);
  }

  public int GetGenerationFlags() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetGenerationFlags(swigCPtr);
  }

  public void SetGenerationFlags(int aGenerationFlags) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetGenerationFlags(swigCPtr, aGenerationFlags);
  }

  public double GetLastHeight() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_GetLastHeight(swigCPtr);
  }

  public void SetLastHeight(double aLastHeight) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetLastHeight(swigCPtr, aLastHeight);
  }

  public TCollection.TCollection_HAsciiString GetPrimFontFileName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Style_GetPrimFontFileName(swigCPtr), true);
  }

  public void SetPrimFontFileName(TCollection.TCollection_HAsciiString aPrimFontFileName) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetPrimFontFileName(swigCPtr, Standard.Standard_Transient.getCPtr(aPrimFontFileName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetBigFontFileName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Style_GetBigFontFileName(swigCPtr), true);
  }

  public void SetBigFontFileName(TCollection.TCollection_HAsciiString aBigFontFileName) {
    OCCwrapCSharpPINVOKE.DxfSection_Style_SetBigFontFileName(swigCPtr, Standard.Standard_Transient.getCPtr(aBigFontFileName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Style_get_type_name();
  }

  public static DxfSection_Style DownCast(Standard.Standard_Transient T) {
    // The wrapper is built before the pending-exception check, so a failed cast throws and never
    // returns that wrapper.
    DxfSection_Style ret = new DxfSection_Style(OCCwrapCSharpPINVOKE.DxfSection_Style_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
