/*
 * Exposes a native OCAF variable attribute as a TDF_Attribute subclass. It has setters and getters
 * for a name, a unit string, a constant flag and a numeric value, and it returns
 * TDataStd_Expression objects from Assign and Expression. The static Set(label) returns the
 * variable for a label, after which instance calls forward to OCCwrapCSharpPINVOKE with the
 * inherited swigCPtr. Overloads of the same name map to separate native entry points with __SWIG_n
 * suffixes. Calls taking object arguments rethrow pending native exceptions, but the numeric
 * setters and queries do not check for them.
 */
namespace TDataStd {
using System;
using System.Runtime.InteropServices;
using SWIG;
public class TDataStd_Variable : TDF.TDF_Attribute {
  /// <summary>
  /// The base fields keep the pointer and the ownership flag.
  /// </summary>
  internal TDataStd_Variable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Zeroes the shared handle before base.Dispose, so the base runs with the pointer already
      // released.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_Variable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static
TDataStd_Variable Set(SWIGTYPE_p_TDF_Label label) {
    // The owning wrapper is built before the pending-exception check. If that check throws, the
    // wrapper is left to its finalizer.
    TDataStd_Variable ret = new TDataStd_Variable(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native variable that this wrapper owns.
  /// </summary>
  public TDataStd_Variable() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Variable(), true) {
  }

  /// <summary>
  /// Setter overload of Name (__SWIG_0); the getter below maps to __SWIG_1.
  /// </summary>
  public void Name(TCollection.TCollection_ExtendedString arg0) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper for the name.
  /// </summary>
  public TCollection.TCollection_ExtendedString Name() {
    return new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// The enum is passed as its int value, so the native side receives the underlying number of
  /// dimension.
  /// </summary>
  public void Set(double value, TDataStd_RealEnum dimension) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_1(swigCPtr, value, (int)dimension);
  }

  /// <summary>
  /// Overload without a dimension, using a separate native entry point (__SWIG_2).
  /// </summary>
  public void Set(double value) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_2(swigCPtr, value);
  }

  /// <summary>
  /// Queries native state only; nothing is cached on the C# side, so each call reflects the current
  /// native object.
  /// </summary>
  public bool IsValued() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsValued(swigCPtr);
  }

  public double Get() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Get(swigCPtr);
  }

  /// <summary>
  /// Returns an owning TDataStd_Real wrapper, which is a separate object from this wrapper and is
  /// disposed on its own.
  /// </summary>
  public TDataStd_Real Real() {
    return new TDataStd_Real(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Real(swigCPtr), true);
  }

  public bool IsAssigned() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsAssigned(swigCPtr);
  }

  /// <summary>
  /// Assign and Expression both return owning TDataStd_Expression wrappers built from the native
  /// result.
  /// </summary>
  public TDataStd_Expression Assign() {
    return new TDataStd_Expression(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Assign(swigCPtr), true);
  }

  /// <summary>
  /// Takes no arguments and performs no pending-exception check.
  /// </summary>
  public void Desassign() {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Desassign(swigCPtr);
  }

  public TDataStd_Expression Expression() {
    return new TDataStd_Expression(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Expression(swigCPtr), true);
  }

  public bool IsCaptured() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsCaptured(swigCPtr);
  }

  public bool IsConstant() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsConstant(swigCPtr);
  }

  /// <summary>
  /// Unit setter (__SWIG_0); the getter is the __SWIG_1 overload.
  /// </summary>
  public void Unit(TCollection.TCollection_AsciiString unit) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(unit));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_AsciiString Unit() {
    return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_1(swigCPtr), true);
  }

  public void Constant(bool status) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Constant(swigCPtr, status);
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_ID(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute With) {
    // With goes through Standard_Transient.getCPtr, the base-type handle path.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a base TDF_Attribute wrapper; DownCast gives back a TDataStd_Variable.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet DS) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is non-owning (flag false).
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static
string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_get_type_name();
  }

  /// <summary>
  /// Static: returns an owning wrapper for a GUID without needing any variable instance.
  /// </summary>
  public static
Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_GetId(), true);
  }

  public static
TDataStd_Variable DownCast(Standard.Standard_Transient T) {
    // Wraps whatever the native down-cast returns as owning, before the exception check runs.
    TDataStd_Variable ret = new TDataStd_Variable(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
