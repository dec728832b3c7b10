/*
 * Wraps a native CDF_Directory handle so managed code can add, remove and query CDM_Document
 * entries, with every method passing swigCPtr to a matching OCCwrapCSharpPINVOKE entry point. Add,
 * Remove and Contains hand the document over through Standard_Transient.getCPtr, then check
 * SWIGPendingException and rethrow any exception the native side recorded. An instance made by the
 * public constructor owns its native object, so its Dispose deletes it.
 */
namespace CDF {
using System;
using System.Runtime.InteropServices;

public class CDF_Directory : Standard.Standard_Transient {
  internal CDF_Directory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native directory only when this wrapper owns it, then zeroes the handle so a
  /// second Dispose skips the delete before chaining to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_CDF_Directory(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CDF_Directory() : this(SWIG.OCCwrapCSharpPINVOKE.new_CDF_Directory(), true) {
  }

  public void Add(CDM.CDM_Document aDocument) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Add(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(CDM.CDM_Document aDocument) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(CDM.CDM_Document aDocument) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDM.CDM_Document Last() {
    // Wraps the native result in a new CDM_Document created with ownership set to true, and no
    // pending-exception check follows this call.
    return new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Last(swigCPtr), true);
  }

  public int Length() {
    return SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_Length(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_IsEmpty(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_get_type_name();
  }

  public static CDF_Directory DownCast(Standard.Standard_Transient T) {
    // Wraps whatever pointer the native down-cast returns in a CDF_Directory created with
    // ownership true, then rethrows any pending native exception before returning it.
    CDF_Directory ret = new CDF_Directory(SWIG.OCCwrapCSharpPINVOKE.CDF_Directory_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
