namespace TDocStd {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for the native application object; the native lifetime is released either by
/// Dispose or by the base finalizer, never by both, because Dispose clears the ownership flag and
/// the pointer first.
/// </summary>
public class TDocStd_Application : CDF.CDF_Application {
  internal TDocStd_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads disposing at once cannot both reach the
  /// native delete; calling it again is a no-op once the pointer is zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it; wrappers built with ownership
        // false just drop the pointer.
        if(swigCMemOwn) {
          // The flag is cleared before the native delete so that if the delete throws, a later
          // Dispose or finalizer will not delete the same object a second time.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDocStd_Application(swigCPtr);
        }
        // A zeroed handle marks this wrapper as disposed; any later call through swigCPtr passes a
        // null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here keeps the finalizer from re-entering Dispose after the
      // native object is gone.
      GC.SuppressFinalize(this);
      // The base class is disposed last so its own cleanup sees the pointer already cleared and
      // does not delete the object again.
      base.Dispose();
    }
  }

  // <summary> ! Default constructor. </summary>
  public TDocStd_Application() : 
      this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_Application(), true) {
  }

  // <summary> ! Returns True if the driver is loaded. </summary>
  public bool IsDriverLoaded() {
    // Calls that pass only this instance's pointer do not check for a pending native exception,
    // unlike the calls that take argument objects.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_IsDriverLoaded(swigCPtr);
    return ret;
  }

  // <summary> ! Returns the CDM_MessageDriver of the application. </summary>
  public override CDM.CDM_MessageDriver MessageDriver() {
    // The returned wrapper is created with ownership true, so disposing it releases its native
    // reference independently of this application.
    CDM.CDM_MessageDriver ret = new CDM.CDM_MessageDriver(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_MessageDriver(swigCPtr), true);
    return ret;
  }

  // <summary> ! Returns the Resource_Manager of the application. </summary>
  public override Resource.Resource_Manager Resources() {
    Resource.Resource_Manager ret = new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Resources(swigCPtr), true);
    return ret;
  }

  // <summary> ! Returns the name of the manager for the resources (handles the plugins). </summary>
  public virtual string ResourcesName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_ResourcesName(swigCPtr);
    return ret;
  }

  // <summary> ! Administrates Drivers. </summary>
  public void ReadingFormats(SWIG.SWIGTYPE_p_TColStd_SequenceOfAsciiString theFormats) {
    // The caller's sequence is filled in place by the native side; no new managed collection is
    // returned.
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_ReadingFormats(swigCPtr, SWIG.SWIGTYPE_p_TColStd_SequenceOfAsciiString.getCPtr(theFormats));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Administrates Drivers. </summary>
  public void WritingFormats(SWIG.SWIGTYPE_p_TColStd_SequenceOfAsciiString theFormats) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_WritingFormats(swigCPtr, SWIG.SWIGTYPE_p_TColStd_SequenceOfAsciiString.getCPtr(theFormats));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Returns the number of documents stored in this session. </summary>
  public int NbDocuments() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_NbDocuments(swigCPtr);
    return ret;
  }

  // <summary> ! Returns the document with index <index> stored in this session. </summary>
  public void GetDocument(int index, TDocStd_Document aDoc) {
    // The document is written into the handle wrapped by aDoc rather than returned, so aDoc must
    // already be a wrapper object and not null.
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_GetDocument(swigCPtr, index, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Creates a new document <aDoc> with the given format. </summary>
  // ! The default implementation assignes aDoc to a empty document.
  public virtual void NewDocument(TCollection.TCollection_ExtendedString format, TDocStd_Document aDoc) {
    // aDoc is an output slot: the native side assigns the new document into the handle behind it,
    // so the caller keeps using the same wrapper.
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_NewDocument(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(format), Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Is activated at the creation of a document. This virtual function </summary>
  // ! MUST be called whenever a document is created.
  // ! The default implementation triggers the document to be sensitive to the trasaction manager.
  public virtual void InitDocument(TDocStd_Document aDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_InitDocument(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Removes <aDoc> from the internal table. </summary>
  // ! Raises NotDoneException if no such document is stored in <me>.
  public void Close(TDocStd_Document aDoc) {
    // Any native exception, such as the document not being stored in this application, is rethrown
    // here as a managed exception.
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Close(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Returns 0 if the path is not stored in current session. </summary>
  // ! Returns 1 if only one document in memory, returns i(0<i<=n) if many documents in this session.
  public int IsInSession(TCollection.TCollection_ExtendedString path) {
    // Result 0 means the path is not open in this session; a positive value is the document's
    // index in the session.
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_IsInSession(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(path));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Retrieve in the file <path> a document. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism.
  public PCDM.PCDM_ReaderStatus Open(TCollection.TCollection_ExtendedString path, TDocStd_Document aDoc) {
    // Failures to read are reported through the returned status, while native exceptions are
    // rethrown; callers need to handle both.
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(path), Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Retrieve in the stream <theIStream> a document. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism.
  public PCDM.PCDM_ReaderStatus Open(SWIG.SWIGTYPE_p_Standard_IStream theIStream, TDocStd_Document theDoc) {
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Write the document in the file <path>. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism.
  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document aDoc, TCollection.TCollection_ExtendedString path) {
    // Store failures come back as a status value rather than as an exception; check it before
    // treating the document as saved.
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(path));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Writes the document in the stream <theOStream>. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism. 
  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Internally call SaveAs to save the document with the same name. </summary>
  // ! Default implementation calls SaveAs.
  public PCDM.PCDM_StoreStatus Save(TDocStd_Document aDoc) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Write the document in the file <path>. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism.
  // ! byreturn the status message <theStatusMessage>
  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document aDoc, TCollection.TCollection_ExtendedString path, ref TCollection.TCollection_ExtendedString theStatusMessage) {
    // theStatusMessage is passed by ref only so the native side can fill the existing string in
    // place; the managed reference itself never changes.
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(path), TCollection.TCollection_ExtendedString.getCPtr(theStatusMessage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Writes the document in the stream <theOStream>. </summary>
  // ! The default behaviour is however implemented since it is compulsory 
  // ! in most of the cases to have the write/read mechanism.
  // ! byreturn the status message <theStatusMessage>
  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIG.SWIGTYPE_p_Standard_OStream theOStream, ref TCollection.TCollection_ExtendedString theStatusMessage) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), TCollection.TCollection_ExtendedString.getCPtr(theStatusMessage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Internally call SaveAs to save the document with the same name. </summary>
  // ! Default implementation calls SaveAs.
  // ! byreturn the status message <theStatusMessage>
  public PCDM.PCDM_StoreStatus Save(TDocStd_Document aDoc, ref TCollection.TCollection_ExtendedString theStatusMessage) {
    // As with SaveAs, the message string is filled in place and the status is returned.
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(theStatusMessage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // <summary> ! Is called when the transaction is opened inside theDoc document. This virtual </summary>
  // ! function must be called when a transaction is opened (only if this transaction is a first one).
  // ! The default implementation does nothing, it is supposed that an application will be redefined as a 
  // ! transaction listener inside an application.
  public virtual void OnOpenTransaction(TDocStd_Document theDoc) {
    // Per the contract above, this runs only when the first, outermost transaction opens, not for
    // nested ones.
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_OnOpenTransaction(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Is called after commit transaction inside theDoc document. This virtual </summary>
  // ! function is called when a transaction is committed.
  // ! The default implementation does nothing, it is supposed that an application will be redefined as a 
  // ! transaction listener inside an application.
  public virtual void OnCommitTransaction(TDocStd_Document theDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_OnCommitTransaction(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // <summary> ! Is called after Abort transaction inside theDoc document. This virtual </summary>
  // ! function is called when a transaction is aborted.
  // ! The default implementation does nothing, it is supposed that an application will be redefined as a 
  // ! transaction listener inside an application.
  public virtual void OnAbortTransaction(TDocStd_Document theDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_OnAbortTransaction(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_get_type_name();
  }

  public static TDocStd_Application DownCast(Standard.Standard_Transient T) {
    // The result always owns a reference, and is built even when T is not an application, so a
    // failed cast yields a wrapper around a null pointer rather than null.
    TDocStd_Application ret = new TDocStd_Application(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
