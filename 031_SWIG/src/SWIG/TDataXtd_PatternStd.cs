namespace SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Dispose here deletes through this class's own native destructor before handing off to the
/// TDataXtd_Pattern chain.
/// </summary>
public class TDataXtd_PatternStd : TDataXtd_Pattern {
  internal TDataXtd_PatternStd(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Clearing the flag before the delete keeps a second Dispose on this object from deleting
        // it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_PatternStd(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes the label pointer to the native Set and wraps the result as owning; a native error is
  /// thrown only after the wrapper exists.
  /// </summary>
  public static TDataXtd_PatternStd Set(SWIGTYPE_p_TDF_Label label) {
    TDataXtd_PatternStd result = new TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Set(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public TDataXtd_PatternStd() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_PatternStd(), true) {
  }

  /// <summary>
  /// Setter half of the Signature pair; the int goes unchanged to the native __SWIG_0 overload.
  /// </summary>
  public void Signature(int signature) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_0(swigCPtr, signature);
  }

  /// <summary>
  /// Only the shape's pointer is passed. Axis2, Value1, Value2, NbInstances1, NbInstances2 and
  /// Mirror pass their argument the same way, and each checks for a pending native exception.
  /// </summary>
  public void Axis1(TNaming.TNaming_NamedShape Axis1) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Axis1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Axis2(TNaming.TNaming_NamedShape Axis2) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Axis2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the reversal flag for the first axis; Axis2Reversed sets the matching flag for the
  /// second.
  /// </summary>
  public void Axis1Reversed(bool Axis1Reversed) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_0(swigCPtr, Axis1Reversed);
  }

  public void Axis2Reversed(bool Axis2Reversed) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_0(swigCPtr, Axis2Reversed);
  }

  public void Value1(TDataStd.TDataStd_Real value) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Value2(TDataStd.TDataStd_Real value) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NbInstances1(TDataStd.TDataStd_Integer NbInstances1) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(NbInstances1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NbInstances2(TDataStd.TDataStd_Integer NbInstances2) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(NbInstances2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mirror setting is a named shape for the plane rather than a flag, and the parameterless
  /// Mirror reads it back.
  /// </summary>
  public void Mirror(TNaming.TNaming_NamedShape plane) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(plane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter half of the Signature pair, returning the native int directly.
  /// </summary>
  public int Signature() {
    return OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new owning NamedShape wrapper around the native getter's pointer. The
  /// Axis2, Value1, Value2, NbInstances1, NbInstances2 and Mirror getters do the same with their
  /// own wrapper types.
  /// </summary>
  public TNaming.TNaming_NamedShape Axis1() {
    return new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_1(swigCPtr), true);
  }

  public TNaming.TNaming_NamedShape Axis2() {
    return new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_1(swigCPtr), true);
  }

  public bool Axis1Reversed() {
    return OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_1(swigCPtr);
  }

  public bool Axis2Reversed() {
    return OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_1(swigCPtr);
  }

  public TDataStd.TDataStd_Real Value1() {
    return new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_1(swigCPtr), true);
  }

  public TDataStd.TDataStd_Real Value2() {
    return new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_1(swigCPtr), true);
  }

  public TDataStd.TDataStd_Integer NbInstances1() {
    return new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_1(swigCPtr), true);
  }

  public TDataStd.TDataStd_Integer NbInstances2() {
    return new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_1(swigCPtr), true);
  }

  public TNaming.TNaming_NamedShape Mirror() {
    return new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// Overrides the TDataXtd_Pattern count, so a TDataXtd_Pattern reference to this object reaches
  /// the PatternStd native function.
  /// </summary>
  public override int NbTrsfs() {
    return OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbTrsfs(swigCPtr);
  }

  /// <summary>
  /// Overrides the base routine the same way, with Trsfs passed by pointer.
  /// </summary>
  public override void ComputeTrsfs(SWIGTYPE_p_TDataXtd_Array1OfTrsf Trsfs) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_ComputeTrsfs(swigCPtr, SWIGTYPE_p_TDataXtd_Array1OfTrsf.getCPtr(Trsfs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance-level pattern GUID; the static GetPatternId below calls a separate native function
  /// that takes no object.
  /// </summary>
  public override Standard.Standard_GUID PatternID() {
    return new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_PatternID(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a plain TDF_Attribute wrapper; DownCast turns it into a TDataXtd_PatternStd view.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is non-owning, so disposing it leaves anOS's native stream untouched.
    SWIGTYPE_p_Standard_OStream result = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_get_type_name();
    return ret;
  }

  /// <summary>
  /// TDataXtd_Pattern declares no static GetPatternId, so unlike GetId this method hides nothing.
  /// </summary>
  public static Standard.Standard_GUID GetPatternId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetPatternId(), true);
    return ret;
  }

  public new static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Owning wrapper around the native downcast result; a null result gives a wrapper with a zero
  /// handle.
  /// </summary>
  public new static TDataXtd_PatternStd DownCast(Standard.Standard_Transient T) {
    TDataXtd_PatternStd result = new TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
