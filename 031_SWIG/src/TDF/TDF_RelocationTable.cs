/*
 * Wraps a native relocation table that pairs sources with targets for labels, attributes and
 * transient objects, and holds self-relocation and after-relocation flags. Each Set or Has pair
 * forwards the native handles of both objects to a native entry point, then rethrows any pending
 * native exception. Each flag is read and written through two overloads of one name: the form with
 * an argument sets the flag, and the empty form gets it. The table's label and attribute maps can
 * be read through wrappers created with ownership false, or passed with a caller's map to
 * TargetLabelMap and TargetAttributeMap, or dumped to a stream.
 */
namespace TDF;

using System;
using System.Runtime.InteropServices;

public class TDF_RelocationTable : MMgt.MMgt_TShared {
  /// <summary>
  /// cPtr is passed to MMgt_TShared unchanged; the base holds the pointer and the ownership flag
  /// that Dispose resets.
  /// </summary>
  internal TDF_RelocationTable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Deletes the native table only when this wrapper owns it. The flag is cleared first, so a
    // later call from the finalizer cannot delete twice; MMgt_TShared then disposes its own state.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_RelocationTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create owning wrappers; this one passes selfRelocate to the native
  /// constructor, and the other uses the native default.
  /// </summary>
  public TDF_RelocationTable(bool selfRelocate) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_0(selfRelocate), true) {
  }

  public TDF_RelocationTable() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Setter and getter share the name SelfRelocate and differ only by argument, each bound to its
  /// own native variant; AfterRelocate below follows the same pattern.
  /// </summary>
  public void SelfRelocate(bool selfRelocate) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_0(swigCPtr, selfRelocate);
  }

  public bool SelfRelocate() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_1(swigCPtr);
  }

  public void AfterRelocate(bool afterRelocate) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_0(swigCPtr, afterRelocate);
  }

  public bool AfterRelocate() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Label overload of SetRelocation; the attribute and transient forms below take their arguments
  /// in the same order, source first and target second.
  /// </summary>
  public void SetRelocation(SWIG.SWIGTYPE_p_TDF_Label aSourceLabel, SWIG.SWIGTYPE_p_TDF_Label aTargetLabel) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aSourceLabel), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aTargetLabel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasRelocation(SWIG.SWIGTYPE_p_TDF_Label aSourceLabel, SWIG.SWIGTYPE_p_TDF_Label aTargetLabel) {
    // The target is passed as the handle of the caller's own native label, so anything the native
    // call does to it applies to that object; the bool is the native answer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aSourceLabel), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aTargetLabel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceAttribute), Standard.Standard_Transient.getCPtr(aTargetAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceAttribute), Standard.Standard_Transient.getCPtr(aTargetAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transient pairs have their own method name and accept any Standard_Transient rather than
  /// labels or attributes.
  /// </summary>
  public void SetTransientRelocation(Standard.Standard_Transient aSourceTransient, Standard.Standard_Transient aTargetTransient) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetTransientRelocation(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceTransient), Standard.Standard_Transient.getCPtr(aTargetTransient));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasTransientRelocation(Standard.Standard_Transient aSourceTransient, Standard.Standard_Transient aTargetTransient) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasTransientRelocation(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceTransient), Standard.Standard_Transient.getCPtr(aTargetTransient));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_Clear(swigCPtr);
  }

  /// <summary>
  /// Takes the opaque SWIGTYPE_p_TDF_LabelMap rather than the TDF_LabelMap class, so a TDF_LabelMap
  /// instance cannot be passed here directly.
  /// </summary>
  public void TargetLabelMap(SWIG.SWIGTYPE_p_TDF_LabelMap aLabelMap) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetLabelMap(swigCPtr, SWIG.SWIGTYPE_p_TDF_LabelMap.getCPtr(aLabelMap));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TargetAttributeMap(SWIG.SWIGTYPE_p_TDF_AttributeMap anAttributeMap) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetAttributeMap(swigCPtr, SWIG.SWIGTYPE_p_TDF_AttributeMap.getCPtr(anAttributeMap));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_TDF_LabelDataMap LabelTable() {
    // LabelTable and AttributeTable wrap the table's native maps with ownership false, so the
    // returned objects carry no ownership of those maps.
    return new SWIG.SWIGTYPE_p_TDF_LabelDataMap(SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_LabelTable(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TDF_AttributeDataMap AttributeTable() {
    return new SWIG.SWIGTYPE_p_TDF_AttributeDataMap(SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_AttributeTable(swigCPtr), false);
  }

  /// <summary>
  /// The three flags pick which parts the native dump includes; the returned stream wrapper is
  /// created with ownership false.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_OStream Dump(bool dumpLabels, bool dumpAttributes, bool dumpTransients, SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_Dump(swigCPtr, dumpLabels, dumpAttributes, dumpTransients, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_get_type_name();
  }

  public static TDF_RelocationTable DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped in a new owning TDF_RelocationTable, after any pending
    // native exception is rethrown.
    TDF_RelocationTable ret = new TDF_RelocationTable(SWIG.OCCwrapCSharpPINVOKE.TDF_RelocationTable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
