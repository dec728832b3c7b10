/*
 * Forwards a directory attribute's operations on document labels to a native object. Static
 * helpers work from labels and existing directories: New takes a label, Find returns a bool for a
 * label and the wrapper D it is given, AddDirectory takes an existing directory and
 * MakeObjectLabel returns a label for a directory. Instance members forward the base attribute's
 * restore, copy, reference and dump operations to the pointer this wrapper holds. Every call that
 * passes an argument is followed by a check that rethrows any pending native exception, so a
 * native failure never yields a result.
 */
using System;
using System.Runtime.InteropServices;

namespace TDataStd {

using TDF;

/// <summary>
///  This attribute allows to bind a directory with
///  a datum. This is useful when you need to involve all persistent
///  objects created and stored in a directory being bound with a datum.
/// </summary>
public class TDataStd_Directory : TDF_Attribute {
  internal TDataStd_Directory(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

            public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_Directory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// D must already be a wrapper, since only its native pointer is passed on; the bool is returned
  /// only after the pending-exception check finds nothing.
  /// </summary>
  public static bool Find(SWIG.SWIGTYPE_p_TDF_Label current, TDataStd_Directory D) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_Find(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(current), Standard.Standard_Transient.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_Directory New(SWIG.SWIGTYPE_p_TDF_Label label) {
    // The new wrapper owns the returned native attribute, so disposing it goes through the
    // deleting branch of Dispose.
    TDataStd_Directory ret = new TDataStd_Directory(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_New(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_Directory AddDirectory(TDataStd_Directory dir) {
    // dir is only borrowed; the result is a separate owning wrapper, and dir and the result are
    // disposed independently.
    TDataStd_Directory ret = new TDataStd_Directory(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_AddDirectory(Standard.Standard_Transient.getCPtr(dir)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIG.SWIGTYPE_p_TDF_Label MakeObjectLabel(TDataStd_Directory dir) {
    SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_MakeObjectLabel(Standard.Standard_Transient.getCPtr(dir)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native directory without taking any label; New is the variant that takes
  /// one.
  /// </summary>
  public TDataStd_Directory() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Directory(), true) {
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute with) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF_DataSet DS) {
    // Nothing is returned, so whatever the native call does shows only through the DS object it is
    // handed.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_GetId(), true);
  }

  public static TDataStd_Directory DownCast(Standard.Standard_Transient T) {
    // The downcast result is wrapped with ownership true, so this wrapper and T are disposed
    // independently of each other.
    TDataStd_Directory ret = new TDataStd_Directory(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Directory_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
