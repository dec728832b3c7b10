/*
 * Wraps a native select-type object that can hold an entity (SetValue, Value, Nullify, IsNull),
 * report case numbers, create or return a member object, and read or write scalar values. Unlike
 * the other wrappers here it is a root class: it declares its own native handle, ownership flag
 * and parent reference, and it implements IDisposable directly, with a finalizer as a backstop.
 * Methods taking entities pass them through Standard_Transient.getCPtr and then rethrow any
 * exception the native side left pending; the scalar accessors forward without that check. Setters
 * come in pairs, where one overload also sends a name and the other omits it.
 */
namespace StepData {

using System;
using System.Runtime.InteropServices;

public class StepData_SelectType : IDisposable {
  /// <summary>
  /// Private, so a subclass that needs the native pointer of its own type keeps a separate field,
  /// as StepGeom_TrimmingSelect does.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose. It is protected so a subclass
  /// can clear it after deleting through its own pointer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the reference keeps the parent object reachable for
  /// as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  internal StepData_SelectType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepData_SelectType(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepData_SelectType obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose when the wrapper was never disposed explicitly; Dispose suppresses finalization,
  /// so this runs at most once.
  /// </summary>
  ~StepData_SelectType() {
    Dispose();
  }

  /// <summary>
  /// Releases in the same order as the derived wrappers: clear ownership, delete, then zero the
  /// handle, so repeat calls do nothing. There is no base Dispose to chain to.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepData_SelectType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Virtual so a subclass can route to its own native case lookup; StepGeom_TrimmingSelect
  /// overrides it.
  /// </summary>
  public virtual int CaseNum(Standard.Standard_Transient ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Matches(Standard.Standard_Transient ent) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Matches(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(Standard.Standard_Transient ent) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetValue(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Nullify() {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Nullify(swigCPtr);
  }

  public Standard.Standard_Transient Value() {
    // Each call builds a new owning wrapper around the returned pointer, so two calls yield two
    // distinct C# objects.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Value(swigCPtr), true);
    return ret;
  }

  public bool IsNull() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_IsNull(swigCPtr);
    return ret;
  }

  public Standard.Standard_Type Type() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Type(swigCPtr), true);
    return ret;
  }

  public int CaseNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual for the same reason as CaseNum; the result is always wrapped as an owning
  /// StepData_SelectMember.
  /// </summary>
  public virtual StepData_SelectMember NewMember() {
    StepData_SelectMember ret = new StepData_SelectMember(SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_NewMember(swigCPtr), true);
    return ret;
  }

  public virtual int CaseMem(StepData_SelectMember ent) {
    // The member is passed through Standard_Transient.getCPtr, so it travels as a
    // Standard_Transient pointer.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseMem(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CaseMember() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseMember(swigCPtr);
    return ret;
  }

  public StepData_SelectMember Member() {
    StepData_SelectMember ret = new StepData_SelectMember(SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Member(swigCPtr), true);
    return ret;
  }

  public string SelectName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SelectName(swigCPtr);
    return ret;
  }

  public int Int() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Int(swigCPtr);
    return ret;
  }

  public void SetInt(int val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInt(swigCPtr, val);
  }

  public int Integer() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Integer(swigCPtr);
    return ret;
  }

  public void SetInteger(int val, string name) {
    // The __SWIG_0 forms send the name along with the value, while the __SWIG_1 forms call a
    // native overload without it. SetBoolean, SetLogical and SetReal follow the same pairing.
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInteger__SWIG_0(swigCPtr, val, name);
  }

  public void SetInteger(int val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInteger__SWIG_1(swigCPtr, val);
  }

  public bool Boolean() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Boolean(swigCPtr);
    return ret;
  }

  public void SetBoolean(bool val, string name) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetBoolean__SWIG_0(swigCPtr, val, name);
  }

  public void SetBoolean(bool val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetBoolean__SWIG_1(swigCPtr, val);
  }

  public StepData_Logical Logical() {
    StepData_Logical ret = (StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Logical(swigCPtr);
    return ret;
  }

  public void SetLogical(StepData_Logical val, string name) {
    // The logical enum is sent as its underlying int; Logical casts the native int back without a
    // range check.
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetLogical__SWIG_0(swigCPtr, (int)val, name);
  }

  public void SetLogical(StepData_Logical val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetLogical__SWIG_1(swigCPtr, (int)val);
  }

  public double Real() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Real(swigCPtr);
    return ret;
  }

  public void SetReal(double val, string name) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetReal__SWIG_0(swigCPtr, val, name);
  }

  public void SetReal(double val) {
    SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetReal__SWIG_1(swigCPtr, val);
  }

}

}
