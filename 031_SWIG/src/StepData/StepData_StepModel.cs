/*
 * Wraps a native STEP data model and exposes its entity access, header entities, entity labels and
 * printing. Constructors pass the native pointer straight to Interface_InterfaceModel, and the
 * methods use the inherited swigCPtr and swigCMemOwn. Overridden members redirect base wrapper
 * calls to this type's native functions. Returned objects are new wrappers marked as owning, and
 * calls that can raise on the native side rethrow the pending exception afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Interface;
using Message;
using Standard;
using SWIG;
using TCollection;

namespace StepData {

public class StepData_StepModel : Interface_InterfaceModel {
  /// <summary>
  /// No pointer conversion happens here; the base stores the address that every native call in this
  /// class uses.
  /// </summary>
  internal StepData_StepModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native model only while swigCMemOwn is set, and clears that flag first so
  /// base.Dispose sees it as false. Zeroing the handle makes repeated calls skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepData_StepModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepData_StepModel() : this(OCCwrapCSharpPINVOKE.new_StepData_StepModel(), true) {
  }

  /// <summary>
  /// Declared with new, so this version is used only through a StepData_StepModel-typed reference;
  /// a call through Interface_InterfaceModel reaches the base wrapper instead.
  /// </summary>
  public new Standard_Transient Entity(int num) {
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.StepData_StepModel_Entity(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// The other model is passed through Standard_Transient.getCPtr, so any model wrapper is accepted
  /// at the boundary.
  /// </summary>
  public override void GetFromAnother(Interface_InterfaceModel other) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_GetFromAnother(swigCPtr, Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as Interface_InterfaceModel, not StepData_StepModel; DownCast gives the
  /// STEP-specific wrapper.
  /// </summary>
  public override Interface_InterfaceModel NewEmptyModel() {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCCwrapCSharpPINVOKE.StepData_StepModel_NewEmptyModel(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The Standard_Type is passed through Standard_Transient.getCPtr, so it crosses the boundary as
  /// a transient pointer; HeaderEntity takes the same key to fetch the entity.
  /// </summary>
  public bool HasHeaderEntity(Standard_Type atype) {
    bool ret = OCCwrapCSharpPINVOKE.StepData_StepModel_HasHeaderEntity(swigCPtr, Standard_Transient.getCPtr(atype));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Transient HeaderEntity(Standard_Type atype) {
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.StepData_StepModel_HeaderEntity(swigCPtr, Standard_Transient.getCPtr(atype)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void ClearHeader() {
    OCCwrapCSharpPINVOKE.StepData_StepModel_ClearHeader(swigCPtr);
  }

  /// <summary>
  /// ClearHeader, AddHeaderEntity and the header queries all work on the native model's header
  /// entities; only AddHeaderEntity checks for a pending exception.
  /// </summary>
  public void AddHeaderEntity(Standard_Transient ent) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_AddHeaderEntity(swigCPtr, Standard_Transient.getCPtr(ent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload with level and the one without call separate native entry points, and both pass
  /// the messenger as a transient pointer.
  /// </summary>
  public override void DumpHeader(Message_Messenger S, int level) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_DumpHeader__SWIG_0(swigCPtr, Standard_Transient.getCPtr(S), level);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpHeader(Message_Messenger S) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_DumpHeader__SWIG_1(swigCPtr, Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ClearLabels() {
    OCCwrapCSharpPINVOKE.StepData_StepModel_ClearLabels(swigCPtr);
  }

  /// <summary>
  /// SetIdentLabel and IdentLabel pair an entity with an integer label on the native model; both
  /// check for a pending native exception.
  /// </summary>
  public void SetIdentLabel(Standard_Transient ent, int ident) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_SetIdentLabel(swigCPtr, Standard_Transient.getCPtr(ent), ident);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int IdentLabel(Standard_Transient ent) {
    int ret = OCCwrapCSharpPINVOKE.StepData_StepModel_IdentLabel(swigCPtr, Standard_Transient.getCPtr(ent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void PrintLabel(Standard_Transient ent, Message_Messenger S) {
    OCCwrapCSharpPINVOKE.StepData_StepModel_PrintLabel(swigCPtr, Standard_Transient.getCPtr(ent), Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning string wrapper built from the native result, so each call yields a
  /// separate object to dispose.
  /// </summary>
  public override TCollection_HAsciiString StringLabel(Standard_Transient ent) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.StepData_StepModel_StringLabel(swigCPtr, Standard_Transient.getCPtr(ent)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepData_StepModel_get_type_name();
  }

  /// <summary>
  /// Wraps the native result in a new owning StepData_StepModel, separate from the wrapper passed
  /// in as T.
  /// </summary>
  public static StepData_StepModel DownCast(Standard_Transient T) {
    StepData_StepModel ret = new StepData_StepModel(OCCwrapCSharpPINVOKE.StepData_StepModel_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
