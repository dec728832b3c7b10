/*
 * Wraps a native object derived from Standard_Transient. It offers a cast that wraps the result
 * with ownership, an update call, and a storage-format query returning a new string wrapper. Its
 * handle and ownership flag live in the base class.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using TDocStd;
namespace CDM {
// generated from callers
public class CDM_Document : global::Standard.Standard_Transient {
  internal CDM_Document(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal CDM_Document(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// swigCPtr is inherited from Standard_Transient, since this class declares no field of its own.
  /// </summary>
  internal static HandleRef getCPtr(CDM_Document obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_CDM_Document(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public static CDM_Document DownCast(Standard.Standard_Transient T) {
    // The returned C# object is never null. If the native cast yields a null pointer, the wrapper
    // simply holds a zero handle, and it is marked as owning either way.
    CDM_Document ret = new CDM_Document(OCCwrapCSharpPINVOKE.CDM_Document_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual void Update(CDM.CDM_Document aToDocument, int aReferenceIdentifier, IntPtr aModifContext) {
    // aToDocument is passed through the base-class getCPtr. aModifContext goes as a raw IntPtr
    // that is not interpreted here.
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update(swigCPtr, Standard.Standard_Transient.getCPtr(aToDocument), aReferenceIdentifier, aModifContext);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual TCollection.TCollection_ExtendedString StorageFormat() {
    // Wraps the native result with ownership, so disposing the string frees it. No
    // pending-exception check is made.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StorageFormat(swigCPtr), true);
    return ret;
  }
}
}
