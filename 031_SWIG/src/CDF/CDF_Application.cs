/*
 * Exposes a native application object to managed code by forwarding each call through the
 * SWIG.OCCwrapCSharpPINVOKE interop layer. Each method passes this object's native pointer, plus
 * the native pointers of its arguments, to a matching interop entry point. Most methods then check
 * SWIGPendingException and rethrow any exception the native side recorded before returning. Native
 * object results are wrapped in new managed objects that own their memory, and integer results are
 * cast to managed enums. Dispose frees the native object at most once and clears the handle, so
 * any later call passes a zero pointer.
 */
namespace CDF
{
	using global::System;
	using global::System.Runtime.InteropServices;

	public class CDF_Application : CDM.CDM_Application
	{
		/// <summary>
		/// The constructor forwards the raw pointer and ownership flag to the base class. Being
		/// internal, it lets only code in this assembly build wrappers from raw pointers.
		/// </summary>
		internal CDF_Application(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// The work runs under lock(this) so that concurrent Dispose calls cannot both free the
		/// native object. swigCMemOwn is cleared before the delete call, so a repeated Dispose
		/// skips deletion. The handle is reset even when this wrapper does not own the memory, so
		/// it stops referring to the native object. base.Dispose is always called, including when
		/// the handle was already zero.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						SWIG.OCCwrapCSharpPINVOKE.delete_CDF_Application(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

  /// <summary>
  /// Load is static, and the wrapper it returns owns the native result. That wrapper is created
  /// before the pending-exception check, so when an exception is rethrown the wrapper is never
  /// handed back.
  /// </summary>
  public static CDF_Application Load(Standard.Standard_GUID aGUID) {
    CDF_Application ret = new CDF_Application(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Load(Standard.Standard_GUID.getCPtr(aGUID)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Open(CDM.CDM_Document aDocument) {
    // Documents are passed through Standard_Transient.getCPtr, which treats CDM_Document as a
    // Standard_Transient.
    SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Open(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public CDM.CDM_CanCloseStatus CanClose(CDM.CDM_Document aDocument) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanClose(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // The integer is cast without a range check, so a native value with no named member still
    // comes back as an unnamed CDM_CanCloseStatus.
    return (CDM.CDM_CanCloseStatus)ret;
  }

  public void Close(CDM.CDM_Document aDocument) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Close(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four Retrieve overloads call four separate interop entry points. The overloads without
  /// UseStorageConfiguration leave that choice to the native overload they call. Every returned
  /// document wrapper owns its native memory.
  /// </summary>
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, bool UseStorageConfiguration) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), UseStorageConfiguration), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion, bool UseStorageConfiguration) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_2(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion), UseStorageConfiguration), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_3(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    
  /// <summary>
  /// Like the Retrieve overloads, the optional version argument selects between two native entry
  /// points. The result is an unchecked cast to PCDM_ReaderStatus.
  /// </summary>
  public PCDM.PCDM_ReaderStatus CanRetrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (PCDM.PCDM_ReaderStatus)ret;
  }

    
  public PCDM.PCDM_ReaderStatus CanRetrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (PCDM.PCDM_ReaderStatus)ret;
  }

  /// <summary>
  /// Unlike the other wrappers here, GetRetrieveStatus does not check for a pending native
  /// exception before returning.
  /// </summary>
  public PCDM.PCDM_ReaderStatus GetRetrieveStatus() {
    return (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.CDF_Application_GetRetrieveStatus(swigCPtr);
  }

    
  /// <summary>
  /// The stream is passed only as an opaque native pointer. The returned document wrapper owns its
  /// memory, as in Retrieve.
  /// </summary>
  public CDM.CDM_Document Read(SWIG.SWIGTYPE_p_Standard_IStream theIStream) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Read(swigCPtr, SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFormat is passed by ref, but only its native pointer is sent and the reference is never
  /// reassigned. Any result therefore reaches the caller only through changes the native call makes
  /// to the existing string object.
  /// </summary>
  public bool Format(TCollection.TCollection_ExtendedString aFileName, ref TCollection.TCollection_ExtendedString theFormat) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Format(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFileName), TCollection.TCollection_ExtendedString.getCPtr(theFormat));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set to true, and there is no pending-exception
  /// check.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_ExtString DefaultFolder() {
    return new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DefaultFolder(swigCPtr), true);
  }

  public bool SetDefaultFolder(SWIG.SWIGTYPE_p_Standard_ExtString aFolder) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_SetDefaultFolder(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(aFolder));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    
  /// <summary>
  /// The string is returned directly from the interop layer without an exception check.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.CDF_Application_get_type_name();
  }

  /// <summary>
  /// DownCast always builds a wrapper whatever pointer comes back, so its result is never null.
  /// Callers must inspect the wrapped handle instead of comparing the result to null.
  /// </summary>
  public static CDF_Application DownCast(Standard.Standard_Transient T) {
    CDF_Application ret = new CDF_Application(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
