/*
 * Wraps a native typed value created from a name, an Interface_ParamType and an optional initial
 * text, and converts between Interface_ParamType and MoniTool_ValueType. It releases its native
 * object in Dispose and then hands off to MoniTool_TypedValue.
 */
using System;
using System.Runtime.InteropServices;
using Standard;
using MoniTool;
using SWIG;

namespace Interface {
public class Interface_TypedValue : MoniTool_TypedValue {
  /// <summary>
  /// Deletes through the TypedValue destructor entry only while the inherited handle is nonzero and
  /// owned. When reached from Interface_Static.Dispose the handle is already zero, so nothing is
  /// deleted twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Interface_TypedValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  internal Interface_TypedValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public Interface_TypedValue(string name, Interface_ParamType type, string init) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_0(name, (int)type, init), true) {
  }

  public Interface_TypedValue(string name, Interface_ParamType type) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_1(name, (int)type), true) {
  }

  public Interface_TypedValue(string name) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_2(name), true) {
  }

  public Interface_ParamType Type() {
    Interface_ParamType ret = (Interface_ParamType)OCCwrapCSharpPINVOKE.Interface_TypedValue_Type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both conversions pass the enum as an int and cast the native int result back. An int with no
  /// matching member still casts, giving an unnamed enum value.
  /// </summary>
  public static MoniTool_ValueType ParamTypeToValueType(Interface_ParamType typ) {
    MoniTool_ValueType ret = (MoniTool_ValueType)OCCwrapCSharpPINVOKE.Interface_TypedValue_ParamTypeToValueType((int)typ);
    return ret;
  }

  public static Interface_ParamType ValueTypeToParamType(MoniTool_ValueType typ) {
    Interface_ParamType ret = (Interface_ParamType)OCCwrapCSharpPINVOKE.Interface_TypedValue_ValueTypeToParamType((int)typ);
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Interface_TypedValue_get_type_name();
    return ret;
  }

  public static Interface_TypedValue DownCast(Standard_Transient T) {
    Interface_TypedValue ret = new Interface_TypedValue(OCCwrapCSharpPINVOKE.Interface_TypedValue_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
