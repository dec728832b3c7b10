/*
 * Wraps a native TDF attribute behind a managed handle: each method passes swigCPtr to a matching
 * entry in SWIG.OCCwrapCSharpPINVOKE and returns the result. Only calls that pass another
 * wrapper's pointer check SWIGPendingException afterwards and rethrow it as a managed exception.
 * Object results come back as new wrappers built with the ownership flag true, so each returned
 * GUID, label, delta or copy needs its own Dispose. Dump's stream wrapper is the exception and is
 * built with false. Dispose releases the native object at most once and should come last, because
 * every later call passes a zero handle.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_Attribute : MMgt.MMgt_TShared {
  /// <summary>
  /// Internal, so only wrapper code that already holds a native pointer can build one; cMemoryOwn
  /// decides whether Dispose deletes that pointer.
  /// </summary>
  internal TDF_Attribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads disposing at once from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or re-entered call never deletes
          // twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Attribute(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips straight to the base step.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The native side is already released here, so finalization is suppressed; base.Dispose then
      // handles the inherited part.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual Standard.Standard_GUID ID() {
    // The GUID wrapper is marked as owning, so disposing it deletes the GUID's native object and
    // never this attribute.
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ID(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_TDF_Label Label() {
    return new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Label(swigCPtr), true);
  }

  /// <summary>
  /// Int and bool queries like this one pass straight through with no pending-exception check,
  /// because no other wrapper's pointer is handed over.
  /// </summary>
  public int Transaction() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Transaction(swigCPtr);
  }

  public int UntilTransaction() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_UntilTransaction(swigCPtr);
  }

  public bool IsValid() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsValid(swigCPtr);
  }

  public bool IsNew() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsNew(swigCPtr);
  }

  public bool IsForgotten() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsForgotten(swigCPtr);
  }

  public bool IsAttribute(Standard.Standard_GUID anID) {
    // The pending check comes right after the native call, so a native error is rethrown from this
    // method before ret is returned.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FindAttribute(Standard.Standard_GUID anID, TDF_Attribute anAttribute) {
    // anAttribute crosses as a plain pointer through the Standard_Transient accessor, and only the
    // bool comes back to the caller.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_FindAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(anID), Standard.Standard_Transient.getCPtr(anAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddAttribute(TDF_Attribute other) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AddAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ForgetAttribute(Standard.Standard_GUID aguid) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(aguid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each optional native argument is exposed as two overloads calling separate entry points:
  /// __SWIG_0 takes the flag and __SWIG_1 does not. Omitting clearChildren therefore leaves the
  /// value to the native side.
  /// </summary>
  public void ForgetAllAttributes(bool clearChildren) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_0(swigCPtr, clearChildren);
  }

  public void ForgetAllAttributes() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// This hook is virtual, but its body only forwards to the native hook of the same name; the same
  /// holds for the hooks below.
  /// </summary>
  public virtual void AfterAddition() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterAddition(swigCPtr);
  }

  public virtual void BeforeRemoval() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeRemoval(swigCPtr);
  }

  public virtual void BeforeForget() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeForget(swigCPtr);
  }

  public virtual void AfterResume() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterResume(swigCPtr);
  }

  public virtual bool AfterRetrieval(bool forceIt) {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
  }

  public virtual bool AfterRetrieval() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_1(swigCPtr);
  }

  public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
    // The delta is passed through Standard_Transient.getCPtr, the accessor shared by every
    // transient wrapper argument in this class.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void BeforeCommitTransaction() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeCommitTransaction(swigCPtr);
  }

  public void Backup() {
    // Backup and IsBackuped take no wrapper arguments, so neither has a pending check.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Backup(swigCPtr);
  }

  public bool IsBackuped() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsBackuped(swigCPtr);
  }

  public virtual TDF_Attribute BackupCopy() {
    // The copy is wrapped as a plain owning TDF_Attribute, whatever native subtype it has.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BackupCopy(swigCPtr), true);
  }

  public virtual void Restore(TDF_Attribute anAttribute) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetID(Standard.Standard_GUID guid) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_SetID(swigCPtr, Standard.Standard_GUID.getCPtr(guid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TDF_DeltaOnAddition DeltaOnAddition() {
    // Each delta factory returns a new owning wrapper, so a caller that builds several deltas
    // disposes each one.
    return new TDF_DeltaOnAddition(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnAddition(swigCPtr), true);
  }

  public virtual TDF_DeltaOnForget DeltaOnForget() {
    return new TDF_DeltaOnForget(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnForget(swigCPtr), true);
  }

  public virtual TDF_DeltaOnResume DeltaOnResume() {
    return new TDF_DeltaOnResume(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnResume(swigCPtr), true);
  }

  public virtual TDF_DeltaOnModification DeltaOnModification(TDF_Attribute anOldAttribute) {
    // This overload builds a delta from the old attribute and returns it. The overload below takes
    // an existing delta and returns nothing.
    TDF_DeltaOnModification ret = new TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DeltaOnModification(TDF_DeltaOnModification aDelta) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TDF_DeltaOnRemoval DeltaOnRemoval() {
    return new TDF_DeltaOnRemoval(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnRemoval(swigCPtr), true);
  }

  public virtual TDF_Attribute NewEmpty() {
    // Like BackupCopy, the result is a plain owning TDF_Attribute wrapper.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_NewEmpty(swigCPtr), true);
  }

  public virtual void Paste(TDF_Attribute intoAttribute, TDF_RelocationTable aRelocationTable) {
    // Both the target attribute and the relocation table are passed by pointer, and a native error
    // surfaces as the rethrown pending exception.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute), Standard.Standard_Transient.getCPtr(aRelocationTable));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void References(TDF_DataSet aDataSet) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The flag is false here, so the returned stream wrapper does not take ownership of the stream
    // it points to.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Forget(int aTransaction) {
    // The transaction number is passed unchecked as a plain int.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Forget(swigCPtr, aTransaction);
  }

  public static string get_type_name() {
    // Static: it reads the type name without any instance handle.
    return SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_get_type_name();
  }

  public static TDF_Attribute DownCast(Standard.Standard_Transient T) {
    // The result is always a new wrapper marked as owning and separate from T, so it needs its own
    // Dispose.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
