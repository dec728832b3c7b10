/*
 * Extends IFSelect_WorkSession with calls that forward to OCCwrapCSharpPINVOKE using the inherited
 * handle. SetController hands over a controller's pointer, and NormAdaptor returns a controller as
 * a new owning wrapper. Result, TransferReadOne and TransferWriteShape pass wrapped entities or
 * shapes and rethrow any pending native exception; TransferWriteShape turns the native int into
 * IFSelect_ReturnStatus only after that check.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace XSControl {
public class XSControl_WorkSession : IFSelect.IFSelect_WorkSession {
  internal XSControl_WorkSession(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a repeated Dispose cannot free the session
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_XSControl_WorkSession(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base Dispose runs after this wrapper's handle is zeroed and inside the same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native session and owns it.
  /// </summary>
  public XSControl_WorkSession() : this(OCCwrapCSharpPINVOKE.new_XSControl_WorkSession(), true) {
  }

  /// <summary>
  /// As an override, callers holding an IFSelect_WorkSession reference also reach this native
  /// entry.
  /// </summary>
  public override void ClearData(int theMode) {
    OCCwrapCSharpPINVOKE.XSControl_WorkSession_ClearData(swigCPtr, theMode);
  }

  public bool SelectNorm(System.String theNormName) {
    return OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectNorm(swigCPtr, theNormName);
  }

  /// <summary>
  /// Only the controller's pointer is passed; a native error recorded during the call is rethrown
  /// here.
  /// </summary>
  public void SetController(XSControl_Controller theCtl) {
    OCCwrapCSharpPINVOKE.XSControl_WorkSession_SetController(swigCPtr, Standard.Standard_Transient.getCPtr(theCtl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.String SelectedNorm(bool theRsc) {
    return OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectedNorm__SWIG_0(swigCPtr, theRsc);
  }

  public System.String SelectedNorm() {
    return OCCwrapCSharpPINVOKE.XSControl_WorkSession_SelectedNorm__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new wrapper that owns the pointer it receives.
  /// </summary>
  public XSControl_Controller NormAdaptor() {
    XSControl_Controller ret = new XSControl_Controller(OCCwrapCSharpPINVOKE.XSControl_WorkSession_NormAdaptor(swigCPtr), true);
    return ret;
  }

  public void ClearContext() {
    OCCwrapCSharpPINVOKE.XSControl_WorkSession_ClearContext(swigCPtr);
  }

  /// <summary>
  /// The bool is returned only after any pending native exception has been rethrown.
  /// </summary>
  public bool PrintTransferStatus(int theNum, bool theWri, Message.Message_Messenger theS) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_WorkSession_PrintTransferStatus(swigCPtr, theNum, theWri, Standard.Standard_Transient.getCPtr(theS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitTransferReader(int theMode) {
    OCCwrapCSharpPINVOKE.XSControl_WorkSession_InitTransferReader(swigCPtr, theMode);
  }

  /// <summary>
  /// theMode is passed through unchanged; the result is wrapped as the owner of the native pointer.
  /// </summary>
  public Standard.Standard_Transient Result(Standard.Standard_Transient theEnt, int theMode) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_WorkSession_Result(swigCPtr, Standard.Standard_Transient.getCPtr(theEnt), theMode), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferReadOne(Standard.Standard_Transient theEnts) {
    int ret = OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadOne(swigCPtr, Standard.Standard_Transient.getCPtr(theEnts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferReadRoots() {
    return OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferReadRoots(swigCPtr);
  }

  public Interface.Interface_InterfaceModel NewModel() {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_WorkSession_NewModel(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result stays an int until the pending-exception check passes, then becomes
  /// IFSelect_ReturnStatus; the overload without theCompGraph calls a separate entry.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus TransferWriteShape(TopoDS.TopoDS_Shape theShape, bool theCompGraph) {
    int ret = OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferWriteShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape), theCompGraph);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (IFSelect.IFSelect_ReturnStatus)ret;
  }

  public IFSelect.IFSelect_ReturnStatus TransferWriteShape(TopoDS.TopoDS_Shape theShape) {
    int ret = OCCwrapCSharpPINVOKE.XSControl_WorkSession_TransferWriteShape__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (IFSelect.IFSelect_ReturnStatus)ret;
  }

  public static System.String get_type_name() {
    return OCCwrapCSharpPINVOKE.XSControl_WorkSession_get_type_name();
  }

  /// <summary>
  /// The cast is done natively on T's pointer; the result is wrapped as an owner before any pending
  /// exception is rethrown.
  /// </summary>
  public static XSControl_WorkSession DownCast(Standard.Standard_Transient T) {
    XSControl_WorkSession ret = new XSControl_WorkSession(OCCwrapCSharpPINVOKE.XSControl_WorkSession_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
