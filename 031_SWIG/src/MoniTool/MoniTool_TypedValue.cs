/*
 * Wraps a native typed-value object: its name, value type, definition, label, limits, unit,
 * enumeration cases, object type and current value. Each member forwards the wrapped pointer to
 * its own native entry point. Other wrappers are passed as native pointers through
 * Standard_Transient.getCPtr, and object results come back as new owning wrappers. Calls that pass
 * such pointers check the pending-exception flag afterwards and rethrow on the managed side; calls
 * taking only strings and numbers do not. Static members reach a shared library of values by
 * definition text or name.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace MoniTool {
public class MoniTool_TypedValue : MMgt.MMgt_TShared {
  internal MoniTool_TypedValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same guarded release as the base class, but uses the typed-value native destructor, then
  /// chains to MMgt_TShared.Dispose inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_MoniTool_TypedValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed as its int value. Each constructor overload calls a separate native
  /// constructor, so arguments left out are not filled in here.
  /// </summary>
  public MoniTool_TypedValue(string name, MoniTool_ValueType type, string init) : this(OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_0(name, (int)type, init), true) {
  }

  public MoniTool_TypedValue(string name, MoniTool_ValueType type) : this(OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_1(name, (int)type), true) {
  }

  public MoniTool_TypedValue(string name) : this(OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_2(name), true) {
  }

  /// <summary>
  /// A null other becomes a zero pointer. Any pending native exception is rethrown after the
  /// wrapper is built.
  /// </summary>
  public MoniTool_TypedValue(MoniTool_TypedValue other) : this(OCCwrapCSharpPINVOKE.new_MoniTool_TypedValue__SWIG_3(Standard.Standard_Transient.getCPtr(other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Name() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Name(swigCPtr);
  }

  public MoniTool_ValueType ValueType() {
    // The native int is cast straight to MoniTool_ValueType, with no check that it names a defined
    // member.
    return (MoniTool_ValueType)OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ValueType(swigCPtr);
  }

  public TCollection.TCollection_AsciiString Definition() {
    // Each call makes a new owning wrapper, even when two calls return the same definition.
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Definition(swigCPtr), true);
  }

  public void SetDefinition(string deftext) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetDefinition(swigCPtr, deftext);
  }

  public virtual void Print(Message.Message_Messenger S) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Print(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintValue(Message.Message_Messenger S) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_PrintValue(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AddDef(string initext) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddDef(swigCPtr, initext);
  }

  public void SetLabel(string label) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetLabel(swigCPtr, label);
  }

  public string Label() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Label(swigCPtr);
  }

  public void SetMaxLength(int max) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetMaxLength(swigCPtr, max);
  }

  public int MaxLength() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_MaxLength(swigCPtr);
  }

  public void SetIntegerLimit(bool max, int val) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetIntegerLimit(swigCPtr, max, val);
  }

  /// <summary>
  /// val is passed by reference, so the native call can write into it. The bool result is returned
  /// only after the pending-exception check.
  /// </summary>
  public bool IntegerLimit(bool max, ref int val) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IntegerLimit(swigCPtr, max, ref val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRealLimit(bool max, double val) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetRealLimit(swigCPtr, max, val);
  }

  /// <summary>
  /// Works like IntegerLimit: val is by reference, so the native side can overwrite it, and a
  /// pending exception wins over the returned bool.
  /// </summary>
  public bool RealLimit(bool max, ref double val) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_RealLimit(swigCPtr, max, ref val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnitDef(string def) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetUnitDef(swigCPtr, def);
  }

  public string UnitDef() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_UnitDef(swigCPtr);
  }

  /// <summary>
  /// Three StartEnum overloads map to three native entry points: __SWIG_0 takes both arguments,
  /// __SWIG_1 drops match and __SWIG_2 takes none.
  /// </summary>
  public void StartEnum(int start, bool match) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_0(swigCPtr, start, match);
  }

  public void StartEnum(int start) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_1(swigCPtr, start);
  }

  public void StartEnum() {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StartEnum__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Each AddEnum overload with fewer strings calls the next numbered entry point. Ten strings go
  /// to __SWIG_0; for example, AddEnum("a", "b") with two strings goes to __SWIG_8, and the empty
  /// overload goes to __SWIG_10.
  /// </summary>
  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9, string v10) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_0(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8, v9, v10);
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8, string v9) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_1(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8, v9);
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7, string v8) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_2(swigCPtr, v1, v2, v3, v4, v5, v6, v7, v8);
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6, string v7) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_3(swigCPtr, v1, v2, v3, v4, v5, v6, v7);
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5, string v6) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_4(swigCPtr, v1, v2, v3, v4, v5, v6);
  }

  public void AddEnum(string v1, string v2, string v3, string v4, string v5) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_5(swigCPtr, v1, v2, v3, v4, v5);
  }

  public void AddEnum(string v1, string v2, string v3, string v4) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_6(swigCPtr, v1, v2, v3, v4);
  }

  public void AddEnum(string v1, string v2, string v3) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_7(swigCPtr, v1, v2, v3);
  }

  public void AddEnum(string v1, string v2) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_8(swigCPtr, v1, v2);
  }

  public void AddEnum(string v1) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_9(swigCPtr, v1);
  }

  public void AddEnum() {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnum__SWIG_10(swigCPtr);
  }

  /// <summary>
  /// The string and the explicit number are forwarded as a pair in one native call.
  /// </summary>
  public void AddEnumValue(string val, int num) {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddEnumValue(swigCPtr, val, num);
  }

  /// <summary>
  /// All three arguments are by reference and may be written by the native call. The returned bool
  /// is read before the pending-exception check.
  /// </summary>
  public bool EnumDef(ref int startcase, ref int endcase, ref bool match) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumDef(swigCPtr, ref startcase, ref endcase, ref match);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a number to a string through the native side, with no range check here.
  /// </summary>
  public string EnumVal(int num) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumVal(swigCPtr, num);
  }

  /// <summary>
  /// Converts a string to a number through the native side; a null val is marshalled as a null
  /// string.
  /// </summary>
  public int EnumCase(string val) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_EnumCase(swigCPtr, val);
  }

  public void SetObjectType(Standard.Standard_Type typ) {
    // typ is passed by its native pointer, so a null typ becomes a zero pointer.
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetObjectType(swigCPtr, Standard.Standard_Transient.getCPtr(typ));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard.Standard_Type ObjectType() {
    // Returns a new owning Standard_Type wrapper on every call.
    return new Standard.Standard_Type(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectType(swigCPtr), true);
  }

  public virtual bool HasInterpret() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_HasInterpret(swigCPtr);
  }

  public string SatisfiesName() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SatisfiesName(swigCPtr);
  }

  public bool IsSetValue() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IsSetValue(swigCPtr);
  }

  public string CStringValue() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_CStringValue(swigCPtr);
  }

  public TCollection.TCollection_HAsciiString HStringValue() {
    // Returns a new owning wrapper on every call, separate from any wrapper passed earlier to
    // SetHStringValue.
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_HStringValue(swigCPtr), true);
  }

  /// <summary>
  /// hval is passed as a native pointer and native is forwarded as it is. The result is wrapped as
  /// owning before any pending exception is rethrown.
  /// </summary>
  public virtual TCollection.TCollection_HAsciiString Interpret(TCollection.TCollection_HAsciiString hval, bool native) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Interpret(swigCPtr, Standard.Standard_Transient.getCPtr(hval), native), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Satisfies(TCollection.TCollection_HAsciiString hval) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Satisfies(swigCPtr, Standard.Standard_Transient.getCPtr(hval));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ClearValue() {
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ClearValue(swigCPtr);
  }

  /// <summary>
  /// The Set methods are virtual on the managed side and return the native bool result. The string,
  /// int and real forms skip the pending-exception check.
  /// </summary>
  public virtual bool SetCStringValue(string val) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetCStringValue(swigCPtr, val);
  }

  public virtual bool SetHStringValue(TCollection.TCollection_HAsciiString hval) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetHStringValue(swigCPtr, Standard.Standard_Transient.getCPtr(hval));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IntegerValue() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_IntegerValue(swigCPtr);
  }

  public virtual bool SetIntegerValue(int ival) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetIntegerValue(swigCPtr, ival);
  }

  public double RealValue() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_RealValue(swigCPtr);
  }

  public virtual bool SetRealValue(double rval) {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetRealValue(swigCPtr, rval);
  }

  public Standard.Standard_Transient ObjectValue() {
    // The result is typed as the base Standard_Transient; use a DownCast to reach a more specific
    // wrapper.
    return new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectValue(swigCPtr), true);
  }

  public void GetObjectValue(Standard.Standard_Transient val) {
    // Passes val's native pointer and returns nothing; any output has to show up through val's
    // native object.
    OCCwrapCSharpPINVOKE.MoniTool_TypedValue_GetObjectValue(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SetObjectValue(Standard.Standard_Transient obj) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_SetObjectValue(swigCPtr, Standard.Standard_Transient.getCPtr(obj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ObjectTypeName() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_ObjectTypeName(swigCPtr);
  }

  /// <summary>
  /// The two AddLib overloads differ only in whether def is sent. Both rethrow a pending native
  /// exception after the call.
  /// </summary>
  public static bool AddLib(MoniTool_TypedValue tv, string def) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddLib__SWIG_0(Standard.Standard_Transient.getCPtr(tv), def);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool AddLib(MoniTool_TypedValue tv) {
    bool ret = OCCwrapCSharpPINVOKE.MoniTool_TypedValue_AddLib__SWIG_1(Standard.Standard_Transient.getCPtr(tv));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MoniTool_TypedValue Lib(string def) {
    // Lib, FromLib and StaticValue wrap their native result as owning, with no pending-exception
    // check. A zero result pointer gives a wrapper whose Dispose skips the native delete.
    return new MoniTool_TypedValue(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_Lib(def), true);
  }

  public static MoniTool_TypedValue FromLib(string def) {
    return new MoniTool_TypedValue(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_FromLib(def), true);
  }

  public static MoniTool_TypedValue StaticValue(string name) {
    return new MoniTool_TypedValue(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_StaticValue(name), true);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.MoniTool_TypedValue_get_type_name();
  }

  public static MoniTool_TypedValue DownCast(Standard.Standard_Transient T) {
    // A null T is sent as a zero pointer. The result is always wrapped as owning.
    MoniTool_TypedValue ret = new MoniTool_TypedValue(OCCwrapCSharpPINVOKE.MoniTool_TypedValue_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
