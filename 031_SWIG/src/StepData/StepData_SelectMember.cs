/*
 * Wraps a native select-member object behind a C# handle: each method forwards swigCPtr, the
 * native pointer inherited from the base wrapper, to a matching SWIG.OCCwrapCSharpPINVOKE entry
 * point and returns its result. Integer, boolean, logical, real, string and enumeration values are
 * read and written through paired getters and setters. Enum-typed values cross the boundary as
 * int. Dispose releases the native object only when this wrapper owns it, then lets the base class
 * finish its cleanup. DownCast builds an owning wrapper around the pointer the native cast
 * returns.
 */
namespace StepData {

using System;
using System.Runtime.InteropServices;

public class StepData_SelectMember : MMgt.MMgt_TShared {
  internal StepData_SelectMember(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a second Dispose or a later finalizer run
  /// finds swigCMemOwn false and never deletes twice. The handle is then zeroed, so repeated calls
  /// skip the block entirely.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepData_SelectMember(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the lock after this class has released the native object, so the shared
      // swigCPtr field is already zero when the base's Dispose runs.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public StepData_SelectMember() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepData_SelectMember(), true) {
  }

  /// <summary>
  /// The virtual accessors (HasName, Name, Int, Real, String, EnumText and their setters) can be
  /// overridden by C# subclasses. Integer, Boolean, Logical and Enum cannot.
  /// </summary>
  public virtual bool HasName() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_HasName(swigCPtr);
    return ret;
  }

  public virtual string Name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Name(swigCPtr);
    return ret;
  }

  public virtual bool SetName(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetName(swigCPtr, name);
    return ret;
  }

  public virtual bool Matches(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Matches(swigCPtr, name);
    return ret;
  }

  public virtual int Kind() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Kind(swigCPtr);
    return ret;
  }

  public virtual void SetKind(int kind) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetKind(swigCPtr, kind);
  }

  public Interface.Interface_ParamType ParamType() {
    // The native call returns an int that is cast straight to Interface_ParamType with no range
    // check.
    Interface.Interface_ParamType ret = (Interface.Interface_ParamType)SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_ParamType(swigCPtr);
    return ret;
  }

  public virtual int Int() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Int(swigCPtr);
    return ret;
  }

  public virtual void SetInt(int val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetInt(swigCPtr, val);
  }

  public int Integer() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Integer(swigCPtr);
    return ret;
  }

  public void SetInteger(int val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetInteger(swigCPtr, val);
  }

  public bool Boolean() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Boolean(swigCPtr);
    return ret;
  }

  public void SetBoolean(bool val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetBoolean(swigCPtr, val);
  }

  public StepData_Logical Logical() {
    StepData_Logical ret = (StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Logical(swigCPtr);
    return ret;
  }

  public void SetLogical(StepData_Logical val) {
    // The enum is passed as its underlying int; Logical reads it back with the reverse cast.
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetLogical(swigCPtr, (int)val);
  }

  public virtual double Real() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Real(swigCPtr);
    return ret;
  }

  public virtual void SetReal(double val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetReal(swigCPtr, val);
  }

  public virtual string String() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_String(swigCPtr);
    return ret;
  }

  public virtual void SetString(string val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetString(swigCPtr, val);
  }

  public int Enum() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Enum(swigCPtr);
    return ret;
  }

  public virtual string EnumText() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_EnumText(swigCPtr);
    return ret;
  }

  public void SetEnum(int val, string text) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnum__SWIG_0(swigCPtr, val, text);
  }

  public void SetEnum(int val) {
    // Reaches a separate native overload that takes no text, rather than passing an empty or null
    // string to the two-argument form.
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnum__SWIG_1(swigCPtr, val);
  }

  public virtual void SetEnumText(int val, string text) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnumText(swigCPtr, val, text);
  }

  /// <summary>
  /// Hides the inherited static of the same name with new, so which method runs depends on the type
  /// the call is written against.
  /// </summary>
  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_get_type_name();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the pointer from the native cast. Any exception the native side left
  /// pending is rethrown only after that wrapper has been built.
  /// </summary>
  public static StepData_SelectMember DownCast(Standard.Standard_Transient T) {
    StepData_SelectMember ret = new StepData_SelectMember(SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
