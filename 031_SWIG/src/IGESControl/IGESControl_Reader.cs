/*
 * Wraps a native IGES reader, exposing its visibility setting, the IGES model it holds and the
 * root count for transfer. The class keeps its own handle to the pointer it was given, while the
 * XSControl_Reader base is built from the pointer returned by the upcast call. Each level
 * therefore releases through its own handle.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESControl {

public class IGESControl_Reader : XSControl.XSControl_Reader {
  /// <summary>
  /// Kept apart from the base class's handle, which is built from the upcast pointer rather than
  /// this one.
  /// </summary>
  private HandleRef swigCPtr;

  internal IGESControl_Reader(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.IGESControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IGESControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.IGESControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null reader maps to a zero handle, so callers can pass it to native code without a null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(IGESControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, and Dispose suppresses further finalization. The owned flag is
  /// cleared before deletion, so the native object is deleted at most once.
  /// </summary>
  ~IGESControl_Reader() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IGESControl_Reader() : this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_0(), true) {
  }

  /// <summary>
  /// The work session's pointer and scratch go to the native constructor as given, and any native
  /// error is rethrown once the wrapper exists.
  /// </summary>
  public IGESControl_Reader(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGESControl_Reader(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetReadVisible(bool ReadRoot) {
    OCCwrapCSharpPINVOKE.IGESControl_Reader_SetReadVisible(swigCPtr, ReadRoot);
  }

  public bool GetReadVisible() {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Reader_GetReadVisible(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The model wrapper is created as owner, so it is disposed separately from the reader that
  /// returned it.
  /// </summary>
  public IGESData.IGESData_IGESModel IGESModel() {
    IGESData.IGESData_IGESModel ret = new IGESData.IGESData_IGESModel(OCCwrapCSharpPINVOKE.IGESControl_Reader_IGESModel(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base count, so a call through an XSControl_Reader reference also reaches this
  /// native call.
  /// </summary>
  public override int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.IGESControl_Reader_NbRootsForTransfer(swigCPtr);
    return ret;
  }

}

}
