/*
 * Wraps a native IGES model so that C# code can reach its start section, global section, entities,
 * line weights and entity labelling. Calls go through SWIG.OCCwrapCSharpPINVOKE. The public
 * constructor creates a new native model and owns it; DownCast and the getters build further
 * owning wrappers. Many members override Interface_InterfaceModel, so calls made through a
 * base-class reference reach the IGES-specific native functions. Each call that passes another
 * wrapper's handle is followed by a SWIGPendingException check that rethrows errors recorded
 * natively.
 */
namespace IGESData {

using System;
using System.Runtime.InteropServices;

public class IGESData_IGESModel : Interface.Interface_InterfaceModel {
  internal IGESData_IGESModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking guards against two threads both deleting the same native model.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a failed delete is never retried by a later
          // Dispose.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IGESData_IGESModel(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips straight to the base cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This chains to the internal constructor with true, so disposing this wrapper deletes the newly
  /// created native model.
  /// </summary>
  public IGESData_IGESModel() : this(SWIG.OCCwrapCSharpPINVOKE.new_IGESData_IGESModel(), true) {
  }

  public override void ClearHeader() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ClearHeader(swigCPtr);
  }

  public override void DumpHeader(Message.Message_Messenger S, int level) {
    // level is forwarded as given. The overload below calls a separate native entry point without
    // it.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DumpHeader__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), level);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpHeader(Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DumpHeader__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString StartSection() {
    // The result is an opaque SWIGTYPE pointer wrapper, not a managed collection. Its contents are
    // reachable only through native calls such as NbStartLines and StartLine.
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_StartSection(swigCPtr), true);
  }

  public int NbStartLines() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_NbStartLines(swigCPtr);
  }

  public string StartLine(int num) {
    // num is passed without range checks in C#, and the native string is marshaled back as a
    // managed string.
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_StartLine(swigCPtr, num);
  }

  public void ClearStartSection() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ClearStartSection(swigCPtr);
  }

  public void SetStartSection(SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString list, bool copy) {
    // copy is forwarded unchanged. The overload below omits it and uses a different native entry
    // point.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetStartSection__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(list), copy);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStartSection(SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString list) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetStartSection__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString.getCPtr(list));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddStartLine(string line, int atnum) {
    // atnum goes to native code as given. The single-argument overload below calls its own entry
    // point.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_AddStartLine__SWIG_0(swigCPtr, line, atnum);
  }

  public void AddStartLine(string line) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_AddStartLine__SWIG_1(swigCPtr, line);
  }

  public IGESData_GlobalSection GlobalSection() {
    // Each call builds a new owning IGESData_GlobalSection wrapper.
    return new IGESData_GlobalSection(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_GlobalSection(swigCPtr), true);
  }

  public void SetGlobalSection(IGESData_GlobalSection header) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetGlobalSection(swigCPtr, IGESData_GlobalSection.getCPtr(header));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ApplyStatic(string param) {
    // param is marshaled as a string. The parameterless overload below calls a separate native
    // function.
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ApplyStatic__SWIG_0(swigCPtr, param);
  }

  public bool ApplyStatic() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ApplyStatic__SWIG_1(swigCPtr);
  }

  public IGESData_IGESEntity Entity(int num) {
    // num is passed unchecked. Each call gives a new owning IGESData_IGESEntity wrapper.
    return new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_Entity(swigCPtr, num), true);
  }

  public int DNum(IGESData_IGESEntity ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void GetFromAnother(Interface.Interface_InterfaceModel other) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_GetFromAnother(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Interface.Interface_InterfaceModel NewEmptyModel() {
    // The returned wrapper's managed type is the base Interface_InterfaceModel, so IGES-specific
    // members cannot be called on it directly.
    return new Interface.Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_NewEmptyModel(swigCPtr), true);
  }

  public void SetLineWeights(double defw) {
    // The single value defw is forwarded to the native model as given.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_SetLineWeights(swigCPtr, defw);
  }

  public override void ClearLabels() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_ClearLabels(swigCPtr);
  }

  public override void PrintLabel(Standard.Standard_Transient ent, Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_PrintLabel(swigCPtr, Standard.Standard_Transient.getCPtr(ent), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void PrintToLog(Standard.Standard_Transient ent, Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_PrintToLog(swigCPtr, Standard.Standard_Transient.getCPtr(ent), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintInfo(Standard.Standard_Transient ent, Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_PrintInfo(swigCPtr, Standard.Standard_Transient.getCPtr(ent), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TCollection.TCollection_HAsciiString StringLabel(Standard.Standard_Transient ent) {
    // The label wrapper is built before the exception check, so when the check throws it is never
    // returned.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_StringLabel(swigCPtr, Standard.Standard_Transient.getCPtr(ent)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_get_type_name();
  }

  public static IGESData_IGESModel DownCast(Standard.Standard_Transient T) {
    // This accepts any Standard_Transient and wraps the native downcast result as an owning
    // IGESData_IGESModel. Only T's handle is used.
    IGESData_IGESModel ret = new IGESData_IGESModel(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
