/*
 * Wraps a native transaction manager that holds documents added with AddDocument and removed with
 * RemoveDocument, and offers command, undo and redo calls on that same native object. Each
 * instance method forwards the wrapper's native handle to one matching entry in
 * SWIG.OCCwrapCSharpPINVOKE. Calls that pass wrapped objects then check SWIGPendingException and
 * rethrow what the native side recorded. The public constructor and DownCast create owning
 * wrappers, which Dispose deletes once.
 */
namespace TDocStd {

using System;
using System.Runtime.InteropServices;

public class TDocStd_MultiTransactionManager : MMgt.MMgt_TShared {
  internal TDocStd_MultiTransactionManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so repeated
  /// Dispose calls never delete twice; the lock serialises concurrent calls.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDocStd_MultiTransactionManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native manager and takes ownership of it.
  /// </summary>
  public TDocStd_MultiTransactionManager() : 
      this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_MultiTransactionManager(), true) {
  }

  /// <summary>
  /// The limit is passed on without any range check.
  /// </summary>
  public void SetUndoLimit(int theLimit) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetUndoLimit(swigCPtr, theLimit);
  }

  public int GetUndoLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_GetUndoLimit(swigCPtr);
    return ret;
  }

  public void Undo() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Undo(swigCPtr);
  }

  public void Redo() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Redo(swigCPtr);
  }

  public void OpenCommand() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_OpenCommand(swigCPtr);
  }

  public void AbortCommand() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AbortCommand(swigCPtr);
  }

  public bool CommitCommand() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_0(swigCPtr);
    return ret;
  }

  // <summary> Commit the command and sets some names to it </summary>
  public bool CommitCommand(TCollection.TCollection_ExtendedString theName) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> returns TRUE if there is an open command </summary>
  public bool HasOpenCommand() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_HasOpenCommand(swigCPtr);
    return ret;
  }

  public void RemoveLastUndo() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveLastUndo(swigCPtr);
  }

  /// <summary>
  /// Writes through the native stream handle theOS; nothing is written on the managed side.
  /// </summary>
  public void DumpTransaction(SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DumpTransaction(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The document is passed by native handle; AddDocument and RemoveDocument both rethrow any
  /// recorded native exception.
  /// </summary>
  public void AddDocument(TDocStd_Document theDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AddDocument(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveDocument(TDocStd_Document theDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveDocument(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence wrapper is created with ownership false, so disposing it never deletes the native
  /// sequence.
  /// </summary>
  public SWIG.SWIGTYPE_p_TDocStd_SequenceOfDocument Documents() {
    SWIG.SWIGTYPE_p_TDocStd_SequenceOfDocument ret = new SWIG.SWIGTYPE_p_TDocStd_SequenceOfDocument(SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Documents(swigCPtr), false);
    return ret;
  }

  public void SetNestedTransactionMode(bool isAllowed) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
  }

  /// <summary>
  /// This overload sends no flag, so the mode it sets is chosen natively.
  /// </summary>
  public void SetNestedTransactionMode() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_1(swigCPtr);
  }

  public bool IsNestedTransactionMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_IsNestedTransactionMode(swigCPtr);
    return ret;
  }

  public void SetModificationMode(bool theTransactionOnly) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetModificationMode(swigCPtr, theTransactionOnly);
  }

  public bool ModificationMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ModificationMode(swigCPtr);
    return ret;
  }

  public void ClearUndos() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearUndos(swigCPtr);
  }

  public void ClearRedos() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearRedos(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_get_type_name();
  }

  /// <summary>
  /// The native result is wrapped with ownership set, whatever pointer comes back.
  /// </summary>
  public static TDocStd_MultiTransactionManager DownCast(Standard.Standard_Transient T) {
    TDocStd_MultiTransactionManager ret = new TDocStd_MultiTransactionManager(SWIG.OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
