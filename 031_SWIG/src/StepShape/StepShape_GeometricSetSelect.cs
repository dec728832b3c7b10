/*
 * Wraps a native select value that can hold a point, curve or surface, with a typed getter for
 * each. The class keeps its own handle to the native object while giving its StepData_SelectType
 * base an upcast pointer. Calls made here therefore use the derived pointer. CaseNum is overridden
 * to ask the native side which case an entity matches.
 */
namespace StepShape {
public class StepShape_GeometricSetSelect : StepData.StepData_SelectType {
  /// <summary>
  /// Native pointer as this derived type, kept apart from the base's handle because the base
  /// receives the upcast pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal StepShape_GeometricSetSelect(nint cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument constructor but forwards Parent to the base constructor.
  /// </summary>
  internal StepShape_GeometricSetSelect(nint cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so callers can pass a missing select without their own null check.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(StepShape_GeometricSetSelect obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer route into Dispose. After an explicit Dispose, SuppressFinalize keeps this from
  /// running.
  /// </summary>
  ~StepShape_GeometricSetSelect() {
    Dispose();
  }

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_GeometricSetSelect(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_GeometricSetSelect() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_GeometricSetSelect(), true) {
  }

  /// <summary>
  /// Returns the native case number for ent. Any pending native exception is rethrown before the
  /// value is returned.
  /// </summary>
  public override int CaseNum(Standard.Standard_Transient ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom.StepGeom_Point Point() {
    return new StepGeom.StepGeom_Point(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Point(swigCPtr), true);
  }

  public StepGeom.StepGeom_Curve Curve() {
    return new StepGeom.StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Curve(swigCPtr), true);
  }

  public StepGeom.StepGeom_Surface Surface() {
    return new StepGeom.StepGeom_Surface(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_Surface(swigCPtr), true);
  }

}
}
