/*
 * Wraps a native constraint attribute that keeps a name, a relation string and a list of variable
 * attributes. The static Set returns the attribute for a label; SetRelation and GetRelation write
 * and read the relation text, and Name and GetVariables read the rest. Every method that takes an
 * argument checks SWIGPendingException afterwards and rethrows a native error as a managed
 * exception.
 */
namespace TDataStd {

using System;
using System.Runtime.InteropServices;
using SWIG;

/**
  * <p>
 * Attribute containing the naming string of a constraint and<br>
  * a list of references to AttributeIds that represent the parameters<br>
  * of the constraint. In addition, the attribute may contain<br>
  * a string defining the relationship between the parameters of the constraint.<p>
 */
public class TDataStd_Relation : TDF.TDF_Attribute {
  /// <summary>
  /// Used by Set and DownCast. cMemoryOwn controls whether Dispose deletes the native object.
  /// </summary>
  internal TDataStd_Relation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Same disposal order as the other attribute wrappers: clear ownership, delete natively, zero
    // the handle, then call the base Dispose, all under the lock.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataStd_Relation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static TDataStd_Relation Set(SWIGTYPE_p_TDF_Label label) {
    // The returned wrapper owns its native handle.
    TDataStd_Relation ret = new TDataStd_Relation(OCCwrapCSharpPINVOKE.TDataStd_Relation_Set(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native attribute through new_TDataStd_Relation and owns it.
  /// </summary>
  public TDataStd_Relation() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Relation(), true) {
  }

  public TCollection.TCollection_ExtendedString Name() {
    // Each call builds a new owned string wrapper around the native result, so two calls never
    // return the same managed object.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Relation_Name(swigCPtr), true);
    return ret;
  }

  public void SetRelation(TCollection.TCollection_ExtendedString E) {
    // Only the native pointer of E is sent, and a native error raised while setting the relation
    // is rethrown here.
    OCCwrapCSharpPINVOKE.TDataStd_Relation_SetRelation(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString GetRelation() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Relation_GetRelation(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_TDF_AttributeList GetVariables() {
    // The list wrapper is created with ownership false, so disposing it does not delete the native
    // list.
    SWIGTYPE_p_TDF_AttributeList ret = new SWIGTYPE_p_TDF_AttributeList(OCCwrapCSharpPINVOKE.TDataStd_Relation_GetVariables(swigCPtr), false);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Relation_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    // With is passed through the Standard_Transient pointer accessor, so any attribute wrapper
    // compiles here. Paste handles Into and RT the same way.
    OCCwrapCSharpPINVOKE.TDataStd_Relation_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // Typed as the base TDF_Attribute wrapper; use DownCast to get the relation methods back.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Relation_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Relation_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper does not own the native stream.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Relation_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataStd_Relation_get_type_name();
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Relation_GetId(), true);
    return ret;
  }

  public static new TDataStd_Relation DownCast(Standard.Standard_Transient T) {
    // The native cast result is always wrapped with ownership true.
    TDataStd_Relation ret = new TDataStd_Relation(OCCwrapCSharpPINVOKE.TDataStd_Relation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
