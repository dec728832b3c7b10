/*
 * Wraps a native attribute that deals out integer tags and child labels. The static Set attaches
 * one to a label and returns an owning wrapper, and the static NewChild(L) returns a new child
 * label for L. On an instance, NewTag and NewChild ask the native attribute for a new tag or child
 * label, and Get and Set(int) read and write its integer value. The attribute hooks are forwarded
 * with their arguments converted through Standard_Transient.getCPtr, and calls that can raise a
 * native error rethrow it.
 */
namespace TDF;

using System;
using System.Runtime.InteropServices;

public class TDF_TagSource : TDF_Attribute {
  /// <summary>
  /// cPtr goes straight to TDF_Attribute, which holds the handle and the ownership flag that
  /// Dispose resets.
  /// </summary>
  internal TDF_TagSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_TagSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The static and instance Set share a name: the static form takes a label and returns a new
  /// owning wrapper, while the instance form takes an int.
  /// </summary>
  public static TDF_TagSource Set(SWIG.SWIGTYPE_p_TDF_Label label) {
    TDF_TagSource ret = new TDF_TagSource(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_0(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIG.SWIGTYPE_p_TDF_Label NewChild(SWIG.SWIGTYPE_p_TDF_Label L) {
    // Static NewChild returns an owning label wrapper and checks for a pending native exception;
    // the instance NewChild below makes no such check.
    SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_0(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_TagSource() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_TagSource(), true) {
  }

  public int NewTag() {
    // The int comes straight from native code; the managed side keeps no tag counter of its own.
    return SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewTag(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_TDF_Label NewChild() {
    return new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_1(swigCPtr), true);
  }

  public int Get() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Get(swigCPtr);
  }

  public void Set(int T) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_1(swigCPtr, T);
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute with) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    // As in TDF_Reference, NewEmpty returns the base TDF_Attribute type; use DownCast to get a
    // TDF_TagSource.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_GetId(), true);
  }

  public static TDF_TagSource DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped in a new owning TDF_TagSource, after any pending native
    // exception is rethrown.
    TDF_TagSource ret = new TDF_TagSource(SWIG.OCCwrapCSharpPINVOKE.TDF_TagSource_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
