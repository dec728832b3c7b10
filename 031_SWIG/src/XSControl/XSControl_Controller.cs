/*
 * Wraps a native controller object behind the handle inherited from MMgt_TShared and forwards each
 * instance method to a matching OCCwrapCSharpPINVOKE entry point, passing that handle first.
 * Overloads that omit a trailing argument call a separate native entry rather than supplying a
 * value in C#, so any default lives on the native side. Every call that takes a wrapped object or
 * ref integers checks SWIGPendingException afterwards and rethrows what the native call recorded.
 * Recorded, DownCast, NewModel and SessionItem return wrappers built as owners of the pointer they
 * receive, so disposing one deletes that native object.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace XSControl {
public class XSControl_Controller : MMgt.MMgt_TShared {
  /// <summary>
  /// Only code in this assembly can wrap an existing pointer; cMemoryOwn decides whether Dispose
  /// deletes the native controller.
  /// </summary>
  internal XSControl_Controller(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or wraps a null pointer, so repeat
      // calls skip the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a second Dispose, even from the
          // finalizer, cannot delete the same native object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_XSControl_Controller(swigCPtr);
        }
        // The handle is dropped even when it was not owned, so this wrapper no longer reaches
        // native memory that another owner may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Nothing is left for a finalizer once the native side is released; base.Dispose then runs
      // its own cleanup inside the same lock.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetNames(System.String theLongName, System.String theShortName) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_SetNames(swigCPtr, theLongName, theShortName);
  }

  public void AutoRecord() {
    OCCwrapCSharpPINVOKE.XSControl_Controller_AutoRecord(swigCPtr);
  }

  public void Record(System.String name) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_Record(swigCPtr, name);
  }

  /// <summary>
  /// The lookup happens natively by name; the result is wrapped as an owner, so disposing it
  /// deletes the native object it points to.
  /// </summary>
  public static XSControl_Controller Recorded(System.String name) {
    XSControl_Controller ret = new XSControl_Controller(OCCwrapCSharpPINVOKE.XSControl_Controller_Recorded(name), true);
    return ret;
  }

  /// <summary>
  /// Both Name overloads call separate native entries; the parameterless one leaves rsc to the
  /// native side.
  /// </summary>
  public System.String Name(bool rsc) {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_Name__SWIG_0(swigCPtr, rsc);
  }

  public System.String Name() {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_Name__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned model wrapper owns its pointer, so the caller is responsible for disposing it.
  /// </summary>
  public virtual Interface.Interface_InterfaceModel NewModel() {
    return new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_Controller_NewModel(swigCPtr), true);
  }

  public void SetModeWrite(int modemin, int modemax, bool shape) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWrite__SWIG_0(swigCPtr, modemin, modemax, shape);
  }

  public void SetModeWrite(int modemin, int modemax) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWrite__SWIG_1(swigCPtr, modemin, modemax);
  }

  public void SetModeWriteHelp(int modetrans, System.String help, bool shape) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWriteHelp__SWIG_0(swigCPtr, modetrans, help, shape);
  }

  public void SetModeWriteHelp(int modetrans, System.String help) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_SetModeWriteHelp__SWIG_1(swigCPtr, modetrans, help);
  }

  /// <summary>
  /// modemin and modemax are passed by reference so the native call can fill them in; the bool is
  /// returned only after any pending native exception has been rethrown.
  /// </summary>
  public bool ModeWriteBounds(ref int modemin, ref int modemax, bool shape) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteBounds__SWIG_0(swigCPtr, ref modemin, ref modemax, shape);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ModeWriteBounds(ref int modemin, ref int modemax) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteBounds__SWIG_1(swigCPtr, ref modemin, ref modemax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsModeWrite(int modetrans, bool shape) {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_IsModeWrite__SWIG_0(swigCPtr, modetrans, shape);
  }

  public bool IsModeWrite(int modetrans) {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_IsModeWrite__SWIG_1(swigCPtr, modetrans);
  }

  public System.String ModeWriteHelp(int modetrans, bool shape) {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteHelp__SWIG_0(swigCPtr, modetrans, shape);
  }

  public System.String ModeWriteHelp(int modetrans) {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_ModeWriteHelp__SWIG_1(swigCPtr, modetrans);
  }

  /// <summary>
  /// Only the raw pointer of obj crosses to native code; a pending native exception is rethrown
  /// before the result is returned.
  /// </summary>
  public virtual bool RecognizeWriteTransient(Standard.Standard_Transient obj, int modetrans) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteTransient__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(obj), modetrans);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RecognizeWriteTransient(Standard.Standard_Transient obj) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteTransient__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(obj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RecognizeWriteShape(TopoDS.TopoDS_Shape shape, int modetrans) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), modetrans);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RecognizeWriteShape(TopoDS.TopoDS_Shape shape) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Controller_RecognizeWriteShape__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is handed over as its pointer; the overload without toApply calls a separate native
  /// entry.
  /// </summary>
  public void AddSessionItem(Standard.Standard_Transient theItem, System.String theName, bool toApply) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_AddSessionItem__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem), theName, toApply);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddSessionItem(Standard.Standard_Transient theItem, System.String theName) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_AddSessionItem__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theItem), theName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper that owns whatever pointer the native lookup yields for
  /// theName.
  /// </summary>
  public Standard.Standard_Transient SessionItem(System.String theName) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_Controller_SessionItem(swigCPtr, theName), true);
    return ret;
  }

  public virtual void Customise(XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.XSControl_Controller_Customise(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static System.String get_type_name() {
    return OCCwrapCSharpPINVOKE.XSControl_Controller_get_type_name();
  }

  /// <summary>
  /// The cast is done natively on T's pointer; the pending-exception check runs after the result
  /// has already been wrapped.
  /// </summary>
  public static XSControl_Controller DownCast(Standard.Standard_Transient T) {
    XSControl_Controller ret = new XSControl_Controller(OCCwrapCSharpPINVOKE.XSControl_Controller_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
