/*
 * Wraps a native cross-document link attribute that records a document entry and a label entry,
 * and exposes the attribute lifecycle hooks (addition, removal, undo, backup, restore, paste) as
 * overrides of TDF_Attribute. The pointer and ownership flag live in the base class; this class
 * forwards each call with that pointer to a native function. Calls that take wrapper arguments
 * check afterwards for a pending native error and rethrow it. Results come back as new wrappers,
 * which own their pointer except the stream returned by Dump.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace TDocStd {

/// <summary>
/// Overrides of the base attribute methods dispatch to the link's own native functions, so code
/// holding a TDF_Attribute reference reaches this type's behaviour.
/// </summary>
public class TDocStd_XLink : global::TDF.TDF_Attribute {
  /// <summary>
  /// Static: native code attaches or finds the link on atLabel, and the result is wrapped as an
  /// owning XLink.
  /// </summary>
  public static TDocStd_XLink Set(global::SWIG.SWIGTYPE_p_TDF_Label atLabel) {
    TDocStd_XLink ret = new TDocStd_XLink(OCCwrapCSharpPINVOKE.TDocStd_XLink_Set(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(atLabel)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDocStd_XLink() : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLink(), true) {
  }

  /// <summary>
  /// Returns a new owning wrapper around the reference attribute native code produces.
  /// </summary>
  public global::TDF.TDF_Reference Update() {
    return new global::TDF.TDF_Reference(OCCwrapCSharpPINVOKE.TDocStd_XLink_Update(swigCPtr), true);
  }

  /// <summary>
  /// ID is the per-instance override; the static GetId below reaches the same kind of GUID without
  /// needing an instance.
  /// </summary>
  public override global::Standard.Standard_GUID ID() {
    return new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDocStd_XLink_ID(swigCPtr), true);
  }

  /// <summary>
  /// Setter and getter share a name: the overload with an argument stores the entry string, the one
  /// without returns a new owning string wrapper.
  /// </summary>
  public void DocumentEntry(global::TCollection.TCollection_AsciiString aDocEntry) {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_0(swigCPtr, global::TCollection.TCollection_AsciiString.getCPtr(aDocEntry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::TCollection.TCollection_AsciiString DocumentEntry() {
    return new global::TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// The label can be given as a label object or as an entry string; both setters check afterwards
  /// for a pending native error.
  /// </summary>
  public void LabelEntry(global::SWIG.SWIGTYPE_p_TDF_Label aLabel) {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LabelEntry(global::TCollection.TCollection_AsciiString aLabEntry) {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_1(swigCPtr, global::TCollection.TCollection_AsciiString.getCPtr(aLabEntry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::TCollection.TCollection_AsciiString LabelEntry() {
    return new global::TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_2(swigCPtr), true);
  }

  /// <summary>
  /// The lifecycle hooks are plain forwards; these two take no arguments and check for no pending
  /// error.
  /// </summary>
  public override void AfterAddition() {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterAddition(swigCPtr);
  }

  public override void BeforeRemoval() {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeRemoval(swigCPtr);
  }

  /// <summary>
  /// Each undo hook has a second overload without forceIt, which calls a separate native function
  /// instead of passing a default value from here.
  /// </summary>
  public override bool BeforeUndo(global::TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_0(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool BeforeUndo(global::TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_1(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(global::TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_0(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(global::TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_1(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BackupCopy and NewEmpty return owning wrappers typed as the base attribute class, not as
  /// XLink; use DownCast to get the link type back.
  /// </summary>
  public override global::TDF.TDF_Attribute BackupCopy() {
    return new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDocStd_XLink_BackupCopy(swigCPtr), true);
  }

  public override void Restore(global::TDF.TDF_Attribute anAttribute) {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_Restore(swigCPtr, global::Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override global::TDF.TDF_Attribute NewEmpty() {
    return new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDocStd_XLink_NewEmpty(swigCPtr), true);
  }

  /// <summary>
  /// Both arguments pass through Standard_Transient.getCPtr; a null relocation table or target
  /// becomes a zero pointer.
  /// </summary>
  public override void Paste(global::TDF.TDF_Attribute intoAttribute, global::TDF.TDF_RelocationTable aRelocationTable) {
    OCCwrapCSharpPINVOKE.TDocStd_XLink_Paste(swigCPtr, global::Standard.Standard_Transient.getCPtr(intoAttribute), global::Standard.Standard_Transient.getCPtr(aRelocationTable));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream wrapper does not own its pointer, so disposing it does not delete the
  /// stream native code handed back.
  /// </summary>
  public override global::SWIG.SWIGTYPE_p_Standard_OStream Dump(global::SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    global::SWIG.SWIGTYPE_p_Standard_OStream ret = new global::SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDocStd_XLink_Dump(swigCPtr, global::SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.TDocStd_XLink_get_type_name();
  }

  /// <summary>
  /// Static GUID lookup wrapped as an owning GUID object.
  /// </summary>
  public static global::Standard.Standard_GUID GetId() {
    return new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDocStd_XLink_GetId(), true);
  }

  /// <summary>
  /// The returned pointer is wrapped without a zero check, unlike XLinkIterator.Value, so whatever
  /// native code returns, including zero, ends up inside a new wrapper.
  /// </summary>
  public static TDocStd_XLink DownCast(global::Standard.Standard_Transient T) {
    TDocStd_XLink ret = new TDocStd_XLink(OCCwrapCSharpPINVOKE.TDocStd_XLink_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No state of its own: the pointer and ownership flag are stored by the base constructor.
  /// </summary>
  internal TDocStd_XLink(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// swigCPtr and swigCMemOwn here are the base class's fields; clearing the flag before the delete
  /// keeps a repeated Dispose from deleting twice, and base disposal follows.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDocStd_XLink(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
