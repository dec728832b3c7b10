/*
 * Wraps a native STEP writer. Callers bind or create a work session, move shapes into the model
 * with Transfer, then save the model with Write. The managed object keeps the native pointer in
 * swigCPtr and passes it to every native call. On Dispose or finalization it deletes the native
 * writer only when it owns it. Methods whose native call can raise check the pending-exception
 * slot right after the call and rethrow it.
 */
using System;
using System.Runtime.InteropServices;
using IFSelect;
using Standard;
using StepData;
using SWIG;
using TopoDS;
using XSControl;

namespace STEPControl {

public class STEPControl_Writer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native writer; Dispose clears it before deleting, so a
  /// second call does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent keeps it reachable by the garbage
  /// collector while this wrapper lives.
  /// </summary>
  protected object swigParent;

  internal STEPControl_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal STEPControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent =Parent;
    }
  }

  internal static HandleRef getCPtr(STEPControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~STEPControl_Writer() {
    Dispose();
  }

  /// <summary>
  /// Locked so that the finalizer and an explicit call cannot delete the native writer
  /// concurrently. The handle is zeroed afterwards so later calls skip the delete, and
  /// SuppressFinalize stops the finalizer from running again after an explicit dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_STEPControl_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public STEPControl_Writer() : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_0(), true) {
  }

  /// <summary>
  /// The work session reaches native code through Standard_Transient.getCPtr, and scratch is passed
  /// through unchanged.
  /// </summary>
  public STEPControl_Writer(XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_1(Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public STEPControl_Writer(XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Writer__SWIG_2(Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetTolerance(swigCPtr, Tol);
  }

  public void UnsetTolerance() {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_UnsetTolerance(swigCPtr);
  }

  /// <summary>
  /// The two SetWS overloads call separate native entry points; the one without scratch leaves that
  /// choice to native code.
  /// </summary>
  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetWS__SWIG_0(swigCPtr, Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_SetWS__SWIG_1(swigCPtr, Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_WorkSession WS() {
    // The work session wrapper is marked as owning, so disposing it deletes the native object that
    // the returned pointer refers to.
    XSControl_WorkSession ret = new XSControl_WorkSession(OCCwrapCSharpPINVOKE.STEPControl_Writer_WS(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning model wrapper, so two calls give two separate managed objects.
  /// </summary>
  public StepData_StepModel Model(bool newone) {
    StepData_StepModel ret = new StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Writer_Model__SWIG_0(swigCPtr, newone), true);
    return ret;
  }

  public StepData_StepModel Model() {
    StepData_StepModel ret = new StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Writer_Model__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The mode enum crosses the boundary as its integer value, and the integer result is cast back
  /// to IFSelect_ReturnStatus; compgraph is passed through unchanged.
  /// </summary>
  public IFSelect_ReturnStatus Transfer(TopoDS_Shape sh, STEPControl_StepModelType mode, bool compgraph) {
    int ret = OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(sh), (int)mode, compgraph);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (IFSelect_ReturnStatus)ret;
  }

  public IFSelect_ReturnStatus Transfer(TopoDS_Shape sh, STEPControl_StepModelType mode) {
    int ret = OCCwrapCSharpPINVOKE.STEPControl_Writer_Transfer__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(sh), (int)mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (IFSelect_ReturnStatus)ret;
  }

  /// <summary>
  /// No pending-exception check follows this call; the integer status is cast straight to
  /// IFSelect_ReturnStatus.
  /// </summary>
  public IFSelect_ReturnStatus Write(string filename) {
    IFSelect_ReturnStatus ret = (IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPControl_Writer_Write(swigCPtr, filename);
    return ret;
  }

  /// <summary>
  /// Both integers are passed to native code as given; the single-argument overload calls a
  /// separate native entry point without a mode.
  /// </summary>
  public void PrintStatsTransfer(int what, int mode) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
  }

  public void PrintStatsTransfer(int what) {
    OCCwrapCSharpPINVOKE.STEPControl_Writer_PrintStatsTransfer__SWIG_1(swigCPtr, what);
  }

}

}
