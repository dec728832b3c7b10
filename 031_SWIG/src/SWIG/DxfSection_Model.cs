/*
 * Wraps a native DXF model in a managed Interface_InterfaceModel subclass. Each method forwards to
 * an entry point in OCCwrapCSharpPINVOKE and passes the wrapped handle swigCPtr first. Native
 * objects come back as new wrapper instances built with the ownership flag set to true. Calls that
 * take wrapped arguments then check SWIGPendingException and rethrow any error recorded during the
 * native call. Dispose should be the last call on an instance, because it resets swigCPtr to a
 * zero handle that later calls would still pass on.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_Model : Interface.Interface_InterfaceModel {
  /// <summary>
  /// Hands the raw pointer and ownership flag to the base class; Dispose reads them back as
  /// swigCPtr and swigCMemOwn.
  /// </summary>
  internal DxfSection_Model(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls on the same instance, so the check-and-release
    // below runs once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose cannot delete the
          // same object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Model(swigCPtr);
        }
        // Zeroing the handle makes the outer check skip all native work on any later Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class disposes after this class has already zeroed its own handle, still inside
      // the same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native model and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public DxfSection_Model() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Model(), true) {
  }

  /// <summary>
  /// The two FindSection overloads call separate native entry points; the one-argument form passes
  /// no createNew value and leaves that choice to the native side.
  /// </summary>
  public DxfSection_Section FindSection(string theName, bool createNew) {
    return new DxfSection_Section(OCCwrapCSharpPINVOKE.DxfSection_Model_FindSection__SWIG_0(swigCPtr, theName, createNew), true);
  }

  public DxfSection_Section FindSection(string theName) {
    return new DxfSection_Section(OCCwrapCSharpPINVOKE.DxfSection_Model_FindSection__SWIG_1(swigCPtr, theName), true);
  }

  /// <summary>
  /// Same two-overload scheme as FindSection, applied to tables.
  /// </summary>
  public DxfSection_Table FindTable(string theName, bool createNew) {
    return new DxfSection_Table(OCCwrapCSharpPINVOKE.DxfSection_Model_FindTable__SWIG_0(swigCPtr, theName, createNew), true);
  }

  public DxfSection_Table FindTable(string theName) {
    return new DxfSection_Table(OCCwrapCSharpPINVOKE.DxfSection_Model_FindTable__SWIG_1(swigCPtr, theName), true);
  }

  public DxfSection_Block FindBlock(string theName) {
    return new DxfSection_Block(OCCwrapCSharpPINVOKE.DxfSection_Model_FindBlock(swigCPtr, theName), true);
  }

  public DxfSection_Layer FindLayer(string theName) {
    return new DxfSection_Layer(OCCwrapCSharpPINVOKE.DxfSection_Model_FindLayer(swigCPtr, theName), true);
  }

  /// <summary>
  /// The name goes across as the native pointer of a TCollection_AsciiString, unlike FindLayer's
  /// plain string, and any native error is rethrown before the wrapper is returned.
  /// </summary>
  public DxfSection_Layer FindLayerUsingMap(TCollection.TCollection_AsciiString theName) {
    DxfSection_Layer ret = new DxfSection_Layer(OCCwrapCSharpPINVOKE.DxfSection_Model_FindLayerUsingMap(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Style FindStyleUsingMap(TCollection.TCollection_AsciiString theName) {
    DxfSection_Style ret = new DxfSection_Style(OCCwrapCSharpPINVOKE.DxfSection_Model_FindStyleUsingMap(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an object by an integer handle; the result is wrapped with ownership like every other
  /// lookup here.
  /// </summary>
  public DxfSection_HandledObject FindByHandle(int theHandle) {
    return new DxfSection_HandledObject(OCCwrapCSharpPINVOKE.DxfSection_Model_FindByHandle(swigCPtr, theHandle), true);
  }

  public void AssignHandles() {
    OCCwrapCSharpPINVOKE.DxfSection_Model_AssignHandles(swigCPtr);
  }

  public void UpdateEntities() {
    OCCwrapCSharpPINVOKE.DxfSection_Model_UpdateEntities(swigCPtr);
  }

  /// <summary>
  /// The createNew flag passes through unchanged; the one-argument overload uses a separate entry
  /// point without it.
  /// </summary>
  public DxfSection_Variable FindVariable(string theName, bool createNew) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_FindVariable__SWIG_0(swigCPtr, theName, createNew), true);
  }

  public DxfSection_Variable FindVariable(string theName) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_FindVariable__SWIG_1(swigCPtr, theName), true);
  }

  public TCollection.TCollection_HAsciiString GetVariableString(string theName) {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Model_GetVariableString(swigCPtr, theName), true);
  }

  /// <summary>
  /// Overload choice follows the static type of the last argument: SetVariable(n, 70, 1) binds the
  /// int form and SetVariable(n, 70, 1.0) the double form. Only this DxfGroup form checks for a
  /// pending native exception.
  /// </summary>
  public DxfSection_Variable SetVariable(string theName, DxfSection_DxfGroup theValue) {
    DxfSection_Variable ret = new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_SetVariable__SWIG_0(swigCPtr, theName, DxfSection_DxfGroup.getCPtr(theValue)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Variable SetVariable(string theName, int theCode, string theValue) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_SetVariable__SWIG_1(swigCPtr, theName, theCode, theValue), true);
  }

  public DxfSection_Variable SetVariable(string theName, int theCode, int theValue) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_SetVariable__SWIG_2(swigCPtr, theName, theCode, theValue), true);
  }

  public DxfSection_Variable SetVariable(string theName, int theCode, double theValue) {
    return new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Model_SetVariable__SWIG_3(swigCPtr, theName, theCode, theValue), true);
  }

  public void Update() {
    OCCwrapCSharpPINVOKE.DxfSection_Model_Update(swigCPtr);
  }

  /// <summary>
  /// The file object is converted through Standard_Transient.getCPtr, so any wrapper derived from
  /// that type can be passed.
  /// </summary>
  public void SetDxfFile(DxfSection_DxfFile theDxfFile) {
    OCCwrapCSharpPINVOKE.DxfSection_Model_SetDxfFile(swigCPtr, Standard.Standard_Transient.getCPtr(theDxfFile));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_DxfFile GetDxfFile() {
    return new DxfSection_DxfFile(OCCwrapCSharpPINVOKE.DxfSection_Model_GetDxfFile(swigCPtr), true);
  }

  /// <summary>
  /// Accepts any interface model by passing its native pointer; native errors surface as a rethrown
  /// pending exception.
  /// </summary>
  public override void GetFromAnother(Interface.Interface_InterfaceModel other) {
    OCCwrapCSharpPINVOKE.DxfSection_Model_GetFromAnother(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as the base Interface_InterfaceModel type, so reaching DxfSection_Model
  /// members on it needs DownCast.
  /// </summary>
  public override Interface.Interface_InterfaceModel NewEmptyModel() {
    return new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.DxfSection_Model_NewEmptyModel(swigCPtr), true);
  }

  /// <summary>
  /// The three NextNumberForLabel overloads each call their own native entry point, and the shorter
  /// ones leave the omitted arguments to the native side.
  /// </summary>
  public override int NextNumberForLabel(string label, int lastnum, bool exact) {
    return OCCwrapCSharpPINVOKE.DxfSection_Model_NextNumberForLabel__SWIG_0(swigCPtr, label, lastnum, exact);
  }

  public override int NextNumberForLabel(string label, int lastnum) {
    return OCCwrapCSharpPINVOKE.DxfSection_Model_NextNumberForLabel__SWIG_1(swigCPtr, label, lastnum);
  }

  public override int NextNumberForLabel(string label) {
    return OCCwrapCSharpPINVOKE.DxfSection_Model_NextNumberForLabel__SWIG_2(swigCPtr, label);
  }

  public override void ClearLabels() {
    OCCwrapCSharpPINVOKE.DxfSection_Model_ClearLabels(swigCPtr);
  }

  public override void ClearHeader() {
    OCCwrapCSharpPINVOKE.DxfSection_Model_ClearHeader(swigCPtr);
  }

  /// <summary>
  /// Writes to a native output stream held in the opaque SWIGTYPE_p_Standard_OStream wrapper, then
  /// rethrows any pending native error.
  /// </summary>
  public override void PrintLabel(Standard.Standard_Transient ent, SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.DxfSection_Model_PrintLabel(swigCPtr, Standard.Standard_Transient.getCPtr(ent), SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpHeader(SWIGTYPE_p_Standard_OStream S, int level) {
    OCCwrapCSharpPINVOKE.DxfSection_Model_DumpHeader__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpHeader(SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.DxfSection_Model_DumpHeader__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TCollection.TCollection_HAsciiString StringLabel(Standard.Standard_Transient ent) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Model_StringLabel(swigCPtr, Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no native handle.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Model_get_type_name();
  }

  /// <summary>
  /// Passes any transient's native pointer and wraps the result with ownership set to true, after
  /// rethrowing any pending native error.
  /// </summary>
  public static DxfSection_Model DownCast(Standard.Standard_Transient T) {
    DxfSection_Model ret = new DxfSection_Model(OCCwrapCSharpPINVOKE.DxfSection_Model_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
