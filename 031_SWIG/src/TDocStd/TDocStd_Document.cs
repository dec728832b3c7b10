/*
 * Wraps a native document object for .NET through P/Invoke. Each instance method passes the
 * wrapper's native handle, plus the native handles of any wrapped arguments, to one matching entry
 * in SWIG.OCCwrapCSharpPINVOKE, then returns the result or wraps it in a new managed object. Calls
 * that pass wrapped objects then check SWIGPendingException and rethrow whatever exception the
 * native side recorded; calls with only plain values or no arguments skip that check. Most object
 * results come back as new wrappers created with the ownership flag set. The modified-label map
 * and the undo and redo delta lists are returned with it cleared.
 */
namespace TDocStd {

using System;
using System.Runtime.InteropServices;

public class TDocStd_Document : CDM.CDM_Document {
  /// <summary>
  /// When cMemoryOwn is true, Dispose below deletes the native document; when it is false, Dispose
  /// only drops the handle.
  /// </summary>
  internal TDocStd_Document(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete, and zeroing the handle afterwards, makes a
  /// second Dispose skip both steps, so this wrapper deletes its native object at most once. The
  /// lock stops two threads from running this sequence on the same wrapper at the same time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDocStd_Document(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new owning wrapper around the document found for label L. Each call creates a
  /// separate managed object, so two results are never reference-equal even when they wrap the same
  /// native document.
  /// </summary>
  public static TDocStd_Document Get(SWIG.SWIGTYPE_p_TDF_Label L) {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Get(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Creates a new empty document with identifier <astorageformat>. </summary>
  public TDocStd_Document(TCollection.TCollection_ExtendedString astorageformat) : 
      this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_Document(TCollection.TCollection_ExtendedString.getCPtr(astorageformat)), true) {
    // Runs after the chained constructor has already wrapped the native pointer with ownership, so
    // a failure in native construction surfaces as an exception thrown from this C# constructor.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper keeps no fields of its own, so IsSaved, IsChanged and the other query methods
  /// always read the current native state.
  /// </summary>
  public bool IsSaved() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsSaved(swigCPtr);
    return ret;
  }

  public bool IsChanged() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsChanged(swigCPtr);
    return ret;
  }

  public void SetSaved() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetSaved(swigCPtr);
  }

  public void SetSavedTime(int theTime) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetSavedTime(swigCPtr, theTime);
  }

  public int GetSavedTime() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetSavedTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GetName, GetPath and StorageFormat each return a new owning string wrapper on every call.
  /// </summary>
  public TCollection.TCollection_ExtendedString GetName() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString GetPath() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetPath(swigCPtr), true);
    return ret;
  }

  public void SetData(TDF.TDF_Data data) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetData(swigCPtr, Standard.Standard_Transient.getCPtr(data));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a fresh owning TDF_Data wrapper rather than a cached one.
  /// </summary>
  public TDF.TDF_Data GetData() {
    TDF.TDF_Data ret = new TDF.TDF_Data(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetData(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned label wrapper is created with ownership set, and each call produces a separate
  /// label object.
  /// </summary>
  public SWIG.SWIGTYPE_p_TDF_Label Main() {
    SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Main(swigCPtr), true);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsEmpty(swigCPtr);
    return ret;
  }

  public bool IsValid() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsValid(swigCPtr);
    return ret;
  }

  public void SetModified(SWIG.SWIGTYPE_p_TDF_Label L) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetModified(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PurgeModified() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_PurgeModified(swigCPtr);
  }

  /// <summary>
  /// Created with ownership false, so disposing the returned map wrapper never deletes the native
  /// map; only the handle is dropped.
  /// </summary>
  public SWIG.SWIGTYPE_p_TDF_LabelMap GetModified() {
    SWIG.SWIGTYPE_p_TDF_LabelMap ret = new SWIG.SWIGTYPE_p_TDF_LabelMap(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetModified(swigCPtr), false);
    return ret;
  }

  public void NewCommand() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_NewCommand(swigCPtr);
  }

  public bool HasOpenCommand() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_HasOpenCommand(swigCPtr);
    return ret;
  }

  public void OpenCommand() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_OpenCommand(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool unchanged; no pending-exception check follows.
  /// </summary>
  public bool CommitCommand() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_CommitCommand(swigCPtr);
    return ret;
  }

  public void AbortCommand() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_AbortCommand(swigCPtr);
  }

  public int GetUndoLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndoLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No range check is done here: zero or negative limits reach the native side unchanged.
  /// </summary>
  public void SetUndoLimit(int L) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetUndoLimit(swigCPtr, L);
  }

  public void ClearUndos() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ClearUndos(swigCPtr);
  }

  public void ClearRedos() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ClearRedos(swigCPtr);
  }

  public int GetAvailableUndos() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableUndos(swigCPtr);
    return ret;
  }

  public bool Undo() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Undo(swigCPtr);
    return ret;
  }

  public int GetAvailableRedos() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableRedos(swigCPtr);
    return ret;
  }

  public bool Redo() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Redo(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like GetRedos below, this returns a non-owning wrapper, so disposing the list wrapper leaves
  /// the native delta list in place.
  /// </summary>
  public SWIG.SWIGTYPE_p_TDF_DeltaList GetUndos() {
    SWIG.SWIGTYPE_p_TDF_DeltaList ret = new SWIG.SWIGTYPE_p_TDF_DeltaList(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndos(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TDF_DeltaList GetRedos() {
    SWIG.SWIGTYPE_p_TDF_DeltaList ret = new SWIG.SWIGTYPE_p_TDF_DeltaList(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetRedos(swigCPtr), false);
    return ret;
  }

  public void RemoveFirstUndo() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_RemoveFirstUndo(swigCPtr);
  }

  public bool InitDeltaCompaction() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_InitDeltaCompaction(swigCPtr);
    return ret;
  }

  public bool PerformDeltaCompaction() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_PerformDeltaCompaction(swigCPtr);
    return ret;
  }

  public void UpdateReferences(TCollection.TCollection_AsciiString aDocEntry) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_UpdateReferences(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aDocEntry));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Recompute() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Recompute(swigCPtr);
  }

  /// <summary>
  /// aToDocument is passed by its native handle, but aModifContext goes through as a raw IntPtr
  /// without any wrapping or validation.
  /// </summary>
  public override void Update(CDM.CDM_Document aToDocument, int aReferenceIdentifier, IntPtr aModifContext) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Update(swigCPtr, Standard.Standard_Transient.getCPtr(aToDocument), aReferenceIdentifier, aModifContext);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TCollection.TCollection_ExtendedString StorageFormat() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_StorageFormat(swigCPtr), true);
    return ret;
  }

  public virtual void ChangeStorageFormat(TCollection.TCollection_ExtendedString newStorageFormat) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ChangeStorageFormat(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(newStorageFormat));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNestedTransactionMode(bool isAllowed) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
  }

  /// <summary>
  /// Calls a separate native entry point that takes no flag, so the mode set by this overload is
  /// decided natively, not in C#.
  /// </summary>
  public void SetNestedTransactionMode() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_1(swigCPtr);
  }

  public bool IsNestedTransactionMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsNestedTransactionMode(swigCPtr);
    return ret;
  }

  public void SetModificationMode(bool theTransactionOnly) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetModificationMode(swigCPtr, theTransactionOnly);
  }

  public bool ModificationMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ModificationMode(swigCPtr);
    return ret;
  }

  public virtual void BeforeClose() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_BeforeClose(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns in a new owning wrapper, then rethrows any
  /// recorded native exception.
  /// </summary>
  public static TDocStd_Document DownCast(Standard.Standard_Transient T) {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
