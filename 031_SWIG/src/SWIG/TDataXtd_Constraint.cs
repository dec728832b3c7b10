/*
 * Binds a native constraint attribute to C#, forwarding each member to an OCCwrapCSharpPINVOKE
 * entry point together with the wrapped native pointer. Object arguments are unwrapped with
 * getCPtr, enums travel as their int values, and returned native objects are rewrapped, nearly all
 * as owning wrappers. Calls that take object arguments check SWIGPendingException afterwards and
 * rethrow whatever error the native side recorded. Dispose deletes the native object at most once
 * and then hands over to the base class.
 */
using System;

using System.Runtime.InteropServices;
using Standard;
using TDataStd;
using TDF;
using TNaming;

namespace SWIG {

public class TDataXtd_Constraint : TDF_Attribute {
  /// <summary>
  /// The pointer and ownership flag go to the base constructor; Dispose later reads them back as
  /// swigCPtr and swigCMemOwn.
  /// </summary>
  internal TDataXtd_Constraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  public override void Dispose() {
    // Locking on the instance stops two threads from deleting the same native object at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete call means a second Dispose finds no ownership and
          // cannot delete twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Constraint(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip this block, and any member called
        // afterwards passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed whether or not anything was deleted, and the base Dispose still
      // runs afterwards.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static TDataXtd_Constraint Set(SWIGTYPE_p_TDF_Label label) {
    // The owning wrapper is built from the native result first; only then is a pending native
    // error thrown, so that wrapper is dropped on failure.
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native constraint that this wrapper owns and deletes on Dispose.
  /// </summary>
  public TDataXtd_Constraint() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Constraint(), true) {
  }

  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1) {
    // The four instance Set overloads differ only in how many named shapes, one to four, they pass
    // along with the type's int value.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_1(swigCPtr, (int)type, Standard_Transient.getCPtr(G1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_2(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2, TNaming_NamedShape G3) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_3(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2), Standard_Transient.getCPtr(G3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2, TNaming_NamedShape G3, TNaming_NamedShape G4) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_4(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2), Standard_Transient.getCPtr(G3), Standard_Transient.getCPtr(G4));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Verified() {
    // Unlike the calls that take object arguments, this getter reads no pending exception and
    // returns the native result as is.
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_0(swigCPtr);
    return ret;
  }

  public TDataXtd_ConstraintEnum GetConstraintType() {
    // The int from native code is cast to the enum without a range check, so an unknown value
    // passes through unchanged.
    TDataXtd_ConstraintEnum ret = (TDataXtd_ConstraintEnum)OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetConstraintType(swigCPtr);
    return ret;
  }

  public bool IsPlanar() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsPlanar(swigCPtr);
    return ret;
  }

  public TNaming_NamedShape GetPlane() {
    // Each call builds a new wrapper with ownership set, which its own Dispose will release.
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetPlane(swigCPtr), true);
    return ret;
  }

  public bool IsDimension() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsDimension(swigCPtr);
    return ret;
  }

  public TDataStd_Real GetValue() {
    TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetValue(swigCPtr), true);
    return ret;
  }

  public int NbGeometries() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_NbGeometries(swigCPtr);
    return ret;
  }

  public TNaming_NamedShape GetGeometry(int Index) {
    // Index goes to native code unchanged; there is no bounds check on the C# side, so compare it
    // with NbGeometries before calling.
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetGeometry(swigCPtr, Index), true);
    return ret;
  }

  public void ClearGeometries() {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_ClearGeometries(swigCPtr);
  }

  /// <summary>
  /// The enum travels as its int value, matching what GetConstraintType casts back.
  /// </summary>
  public void SetType(TDataXtd_ConstraintEnum CTR) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetType(swigCPtr, (int)CTR);
  }

  public void SetPlane(TNaming_NamedShape plane) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetPlane(swigCPtr, Standard_Transient.getCPtr(plane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(TDataStd_Real V) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetValue(swigCPtr, Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGeometry(int Index, TNaming_NamedShape G) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetGeometry(swigCPtr, Index, Standard_Transient.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Verified(bool status) {
    // Setter overload of Verified(); the parameterless overload reads the flag back.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_1(swigCPtr, status);
  }

  public void Inverted(bool status) {
    // Inverted has the same setter and getter pairing as Verified and Reversed.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_0(swigCPtr, status);
  }

  public bool Inverted() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_1(swigCPtr);
    return ret;
  }

  public void Reversed(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_0(swigCPtr, status);
  }

  public bool Reversed() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_1(swigCPtr);
    return ret;
  }

  public static void CollectChildConstraints(SWIGTYPE_p_TDF_Label aLabel, SWIGTYPE_p_TDF_LabelList TheList) {
    // Both label arguments go through the shown getCPtr, so a null label or list reaches native
    // code as a zero pointer.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_CollectChildConstraints(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), SWIGTYPE_p_TDF_LabelList.getCPtr(TheList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard_GUID ID() {
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_ID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Replaces this attribute's native state from With; any native error is rethrown here as a
  /// managed exception.
  /// </summary>
  public override void Restore(TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Restore(swigCPtr, Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    // Comes back as a plain TDF_Attribute wrapper rather than TDataXtd_Constraint; DownCast gives
    // the derived wrapper.
    TDF_Attribute ret = new TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    // Into and RT are both unwrapped to raw pointers; the relocation table is passed through to
    // native code.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Paste(swigCPtr, Standard_Transient.getCPtr(Into), Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The result is wrapped with ownership off, so disposing or collecting it never deletes the
    // native stream.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void References(TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_References(swigCPtr, Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    // The string is marshalled from native code again on every call.
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_get_type_name();
    return ret;
  }

  public static Standard_GUID GetId() {
    // Static counterpart of ID(), needing no instance; each call returns a new owning
    // Standard_GUID wrapper.
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetId(), true);
    return ret;
  }

  public static TDataXtd_Constraint DownCast(Standard_Transient T) {
    // Wraps whatever pointer the native DownCast returns with ownership on; the pending-exception
    // check runs only after that wrapper exists.
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
