/*
 * Wraps a native application object so managed code can reach its resources, its message driver,
 * update notifications and text output. Each method forwards swigCPtr to a native entry point.
 * Calls that can fail on the native side are followed by a check of the pending-exception slot,
 * which rethrows the recorded error in managed code. Returned objects are built as owning
 * wrappers, and Dispose releases the native object at most once before handing off to the base.
 */
namespace CDM {
using global::System;
using global::System.Runtime.InteropServices;
using global::SWIG;

public class CDM_Application : Standard.Standard_Transient {
  internal CDM_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete call means a second Dispose finds the flag false and
  /// skips the native delete. The handle is then zeroed, so later calls see IntPtr.Zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_CDM_Application(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual Resource.Resource_Manager Resources() {
    Resource.Resource_Manager ret = new Resource.Resource_Manager(OCCwrapCSharpPINVOKE.CDM_Application_Resources(swigCPtr), true);
    return ret;
  }

  public virtual CDM_MessageDriver MessageDriver() {
    CDM_MessageDriver ret = new CDM_MessageDriver(OCCwrapCSharpPINVOKE.CDM_Application_MessageDriver(swigCPtr), true);
    return ret;
  }

  public virtual void BeginOfUpdate(CDM_Document aDocument) {
    OCCwrapCSharpPINVOKE.CDM_Application_BeginOfUpdate(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EndOfUpdate(CDM_Document aDocument, bool Status, TCollection.TCollection_ExtendedString ErrorString) {
    OCCwrapCSharpPINVOKE.CDM_Application_EndOfUpdate(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument), Status, TCollection.TCollection_ExtendedString.getCPtr(ErrorString));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Write(SWIGTYPE_p_Standard_ExtString aString) {
    OCCwrapCSharpPINVOKE.CDM_Application_Write(swigCPtr, SWIGTYPE_p_Standard_ExtString.getCPtr(aString));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.CDM_Application_get_type_name();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership set, so disposing the returned wrapper deletes the
  /// native object it points to.
  /// </summary>
  public static CDM_Application DownCast(Standard.Standard_Transient T) {
    CDM_Application ret = new CDM_Application(OCCwrapCSharpPINVOKE.CDM_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
