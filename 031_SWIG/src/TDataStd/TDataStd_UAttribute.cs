/*
 * Exposes a native OCAF attribute whose identifying GUID is supplied through Set or SetID, as a
 * subclass of the TDF_Attribute wrapper. The static Set returns the attribute for a label and a
 * GUID. Instance calls forward to OCCwrapCSharpPINVOKE with the inherited swigCPtr. Calls that
 * take object arguments rethrow any pending native exception afterwards. Dispose deletes the
 * native object through its own entry point before the base class runs.
 */
namespace TDataStd {
using System;
using System.Runtime.InteropServices;
using SWIG;
public class TDataStd_UAttribute : TDF.TDF_Attribute {
  /// <summary>
  /// The base constructor stores the pointer and the ownership flag.
  /// </summary>
  internal TDataStd_UAttribute(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The handle is zeroed here, before base.Dispose runs, so the base class is called with the
      // pointer already released.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_UAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static
TDataStd_UAttribute Set(SWIGTYPE_p_TDF_Label label, Standard.Standard_GUID LocalID) {
    // The owning wrapper is built before the pending-exception check. If that check throws, the
    // wrapper is left to its finalizer.
    TDataStd_UAttribute ret = new TDataStd_UAttribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Set(SWIGTYPE_p_TDF_Label.getCPtr(label), Standard.Standard_GUID.getCPtr(LocalID)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native attribute that this wrapper owns.
  /// </summary>
  public TDataStd_UAttribute() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_UAttribute(), true) {
  }

  public void SetID(Standard.Standard_GUID LocalID) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_SetID(swigCPtr, Standard.Standard_GUID.getCPtr(LocalID));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper around the GUID that the native side reports.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_ID(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute with) {
    // The argument goes through Standard_Transient.getCPtr, which accepts it because TDF_Attribute
    // derives from Standard_Transient.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back as a plain TDF_Attribute wrapper; use DownCast to reach the UAttribute
  /// members.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet DS) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper does not own the stream (flag false).
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static
string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_get_type_name();
  }

  public static
TDataStd_UAttribute DownCast(Standard.Standard_Transient T) {
    // Wraps the native down-cast result as owning, before the exception check runs.
    TDataStd_UAttribute ret = new TDataStd_UAttribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
