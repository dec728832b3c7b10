/*
 * Wraps a native geometric set whose contents are an array of select values. Init sets a name and
 * the element array in one call, SetElements replaces the array alone, and Elements, ElementsValue
 * and NbElements read it back. Calls that pass object handles rethrow pending native exceptions.
 */
namespace StepShape {
public class StepShape_GeometricSet : StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepShape_GeometricSet(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Deletes the native object only when owned, clearing the flag first so base.Dispose sees it
  /// unowned. It then zeroes the handle, so a repeated call skips the delete.
  /// </summary>
  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_GeometricSet(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_GeometricSet() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_GeometricSet(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect aElements) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect.getCPtr(aElements));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElements(SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect aElements) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_SetElements(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect.getCPtr(aElements));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array comes back as an opaque SWIG pointer-handle wrapper. ElementsValue and NbElements
  /// read single entries and the count through this object.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect Elements() {
    return new SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfGeometricSetSelect(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Elements(swigCPtr), true);
  }

  /// <summary>
  /// Each call builds a new StepShape_GeometricSetSelect wrapper that owns its native object, so
  /// two calls for the same num give two separate wrappers.
  /// </summary>
  public StepShape_GeometricSetSelect ElementsValue(int num) {
    return new StepShape_GeometricSetSelect(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_ElementsValue(swigCPtr, num), true);
  }

  public int NbElements() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_NbElements(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so callers get a StepShape_GeometricSet-typed wrapper. A pending
  /// native exception is thrown before the result is returned.
  /// </summary>
  public static new StepShape_GeometricSet DownCast(Standard.Standard_Transient T) {
    StepShape_GeometricSet ret = new StepShape_GeometricSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
