/*
 * Wraps a native interface model from the Standard_Transient hierarchy. Most members pass swigCPtr
 * plus the argument handles to a native entry point, and the calls that take object arguments
 * rethrow a pending native exception afterwards. Header dumping and label printing each come in
 * two forms, one taking a messenger and one taking a raw output stream pointer, and each pair
 * shares one native entry point per arity. Returned models and strings are wrapped as owning, so
 * disposing them deletes their native objects.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using IGESData;
using Message;
using Standard;
using StepData;
using TCollection;
namespace Interface {
// generated from callers
public class Interface_InterfaceModel : global::Standard.Standard_Transient {
  internal Interface_InterfaceModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal Interface_InterfaceModel(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(Interface_InterfaceModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Releases the owned native model, then runs the base class cleanup under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Interface_InterfaceModel(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// T is converted with getCPtr, so a null T becomes a zero pointer; the result is always a new
  /// owning wrapper.
  /// </summary>
  public static Interface_InterfaceModel DownCast(Standard.Standard_Transient T) {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// other goes through Standard_Transient.getCPtr, so a null other arrives on the native side as a
  /// zero pointer.
  /// </summary>
  public virtual void GetFromAnother(Interface_InterfaceModel other) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_GetFromAnother(swigCPtr, Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Unlike the members that take object arguments, no pending-exception check follows this call;
  /// the returned wrapper owns the new native model.
  /// </summary>
  public virtual Interface_InterfaceModel NewEmptyModel() {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NewEmptyModel(swigCPtr), true);
    return ret;
  }
  /// <summary>
  /// Neither ClearHeader nor ClearLabels checks for a pending native exception after the call.
  /// </summary>
  public virtual void ClearHeader() {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearHeader(swigCPtr);
  }
  /// <summary>
  /// level is forwarded as is; the one-argument overload below calls a separate native entry and
  /// supplies no level from C#.
  /// </summary>
  public virtual void DumpHeader(Message_Messenger S, int level) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_0(swigCPtr, Standard_Transient.getCPtr(S), level);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void DumpHeader(Message_Messenger S) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_1(swigCPtr, Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void ClearLabels() {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearLabels(swigCPtr);
  }
  /// <summary>
  /// Both the entity and the messenger go through Standard_Transient.getCPtr, so either may be sent
  /// as a zero pointer when null.
  /// </summary>
  public virtual void PrintLabel(Standard_Transient ent, Message_Messenger S) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_PrintLabel(swigCPtr, Standard_Transient.getCPtr(ent), Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The returned string wrapper owns its native string; a null ent is sent as a zero pointer.
  /// </summary>
  public virtual TCollection_HAsciiString StringLabel(Standard_Transient ent) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.Interface_InterfaceModel_StringLabel(swigCPtr, Standard_Transient.getCPtr(ent)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The fully qualified names here reach the same SWIG classes as the short names used elsewhere
  /// in this class.
  /// </summary>
  public virtual void PrintToLog(Standard.Standard_Transient ent, Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_PrintToLog(swigCPtr, Standard.Standard_Transient.getCPtr(ent), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Each arity calls its own native entry point; omitted arguments are not filled in on the C#
  /// side, and none of the three overloads checks for a pending exception.
  /// </summary>
  public virtual int NextNumberForLabel(string label, int lastnum, bool exact) {
    return OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_0(swigCPtr, label, lastnum, exact);
  }
  public virtual int NextNumberForLabel(string label, int lastnum) {
    return OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_1(swigCPtr, label, lastnum);
  }
  public virtual int NextNumberForLabel(string label) {
    return OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_2(swigCPtr, label);
  }
  /// <summary>
  /// Shares the native entry point of the messenger overload above, passing the stream wrapper's
  /// pointer in the same argument slot.
  /// </summary>
  public virtual void PrintLabel(Standard.Standard_Transient ent, SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_PrintLabel(swigCPtr, Standard.Standard_Transient.getCPtr(ent), SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Uses the same native entry as DumpHeader(Message_Messenger, int), with the stream's pointer in
  /// place of the messenger's.
  /// </summary>
  public virtual void DumpHeader(SWIGTYPE_p_Standard_OStream S, int level) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Uses the same native entry as the one-argument messenger overload; only the kind of wrapper
  /// supplying the pointer differs.
  /// </summary>
  public virtual void DumpHeader(SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
