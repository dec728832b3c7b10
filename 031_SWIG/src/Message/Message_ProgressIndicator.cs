/*
 * Wraps a native progress indicator whose name, range, step, value and scopes all live in native
 * memory. Each method forwards this wrapper's handle and its arguments to one P/Invoke entry
 * point, and the managed side stores no progress state. Values read back through GetValue,
 * GetPosition or GetScale therefore reflect whatever earlier native calls left. Overloads that
 * take an HAsciiString handle check for a pending native exception, while string and numeric
 * overloads do not.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_ProgressIndicator : MMgt.MMgt_TShared {
  internal Message_ProgressIndicator(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears the ownership flag before the native delete and zeroes the inherited handle afterward,
  /// then chains to base.Dispose().
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_ProgressIndicator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Marked virtual, so a managed subclass override replaces this forwarding call for callers that
  /// hold a base reference.
  /// </summary>
  public virtual void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Reset(swigCPtr);
  }

  public void SetName(string name) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// The HAsciiString name travels as a Standard_Transient handle, and the call then checks for a
  /// pending exception, unlike the string overload above.
  /// </summary>
  public void SetName(TCollection.TCollection_HAsciiString name) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetName__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max are forwarded without any managed validation, so a reversed pair such as (10, 0)
  /// reaches native code as given.
  /// </summary>
  public void SetRange(double min, double max) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetRange(swigCPtr, min, max);
  }

  public void SetStep(double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetStep(swigCPtr, step);
  }

  public void SetInfinite(bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetInfinite__SWIG_0(swigCPtr, isInf);
  }

  /// <summary>
  /// Calls a separate entry point that takes no flag, unlike SetInfinite(bool).
  /// </summary>
  public void SetInfinite() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetInfinite__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The four SetScale overloads differ only in whether a name and the isInf flag are passed. Each
  /// shorter overload calls its own entry point without those arguments.
  /// </summary>
  public void SetScale(string name, double min, double max, double step, bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_0(swigCPtr, name, min, max, step, isInf);
  }

  public void SetScale(string name, double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_1(swigCPtr, name, min, max, step);
  }

  public void SetScale(double min, double max, double step, bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_2(swigCPtr, min, max, step, isInf);
  }

  public void SetScale(double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_3(swigCPtr, min, max, step);
  }

  /// <summary>
  /// The ref values go into the native call, and the native side writes the results back into them.
  /// C# needs each one initialized first, for example double a = 0, b = 0, s = 0; bool inf = false;
  /// then GetScale(ref a, ref b, ref s, ref inf).
  /// </summary>
  public void GetScale(ref double min, ref double max, ref double step, ref bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetScale(swigCPtr, ref min, ref max, ref step, ref isInf);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(double val) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetValue(swigCPtr, val);
  }

  public double GetValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameterless overload sends no step, so the size of the increment is decided on the
  /// native side.
  /// </summary>
  public void Increment() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Increment__SWIG_0(swigCPtr);
  }

  public void Increment(double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Increment__SWIG_1(swigCPtr, step);
  }

  /// <summary>
  /// Each NewScope overload returns the native bool unchanged. Overloads with span add a double
  /// argument, and the name can be a managed string or an HAsciiString handle.
  /// </summary>
  public bool NewScope(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool NewScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_1(swigCPtr);
    return ret;
  }

  public bool NewScope(TCollection.TCollection_HAsciiString name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NewScope(double span, string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_3(swigCPtr, span, name);
    return ret;
  }

  public bool NewScope(double span) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_4(swigCPtr, span);
    return ret;
  }

  public bool NewScope(double span, TCollection.TCollection_HAsciiString name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_5(swigCPtr, span, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EndScope and NextScope also forward directly, and NextScope has the same span and name
  /// variants as NewScope except the HAsciiString ones.
  /// </summary>
  public bool EndScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_EndScope(swigCPtr);
    return ret;
  }

  public bool NextScope(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool NextScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_1(swigCPtr);
    return ret;
  }

  public bool NextScope(double span, string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_2(swigCPtr, span, name);
    return ret;
  }

  public bool NextScope(double span) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_3(swigCPtr, span);
    return ret;
  }

  /// <summary>
  /// UserBreak and both Show overloads are virtual, so callers using this type reach a managed
  /// override when one exists. Otherwise they reach the native call.
  /// </summary>
  public virtual bool UserBreak() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_UserBreak(swigCPtr);
    return ret;
  }

  public virtual bool Show(bool force) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Show__SWIG_0(swigCPtr, force);
    return ret;
  }

  public virtual bool Show() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Show__SWIG_1(swigCPtr);
    return ret;
  }

  public double GetPosition() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count comes straight from native code, and nothing here caches it.
  /// </summary>
  public int GetNbScopes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetNbScopes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index is passed without a managed range check. The scope wrapper is built with ownership
  /// false, with this indicator as its third argument.
  /// </summary>
  public Message_ProgressScale GetScope(int index) {
    Message_ProgressScale ret = new Message_ProgressScale(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetScope(swigCPtr, index), false, this);
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_get_type_name();
    return ret;
  }

  public static new Message_ProgressIndicator DownCast(Standard.Standard_Transient T) {
    // The DownCast result owns its pointer, so disposing the returned wrapper deletes the native
    // object it holds.
    Message_ProgressIndicator ret = new Message_ProgressIndicator(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
