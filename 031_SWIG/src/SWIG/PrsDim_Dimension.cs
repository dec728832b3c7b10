/*
 * Wraps a native dimension presentation object in a managed class. Each method passes the
 * inherited native handle swigCPtr to a matching OCCwrapCSharpPINVOKE entry point and converts the
 * result. Object arguments travel as native pointers obtained through getCPtr. Every call that
 * passes such a pointer then checks SWIGPendingException, so an error raised natively surfaces as
 * a managed exception. Returned strings, planes, points and opaque handles come back as new
 * wrappers created with the ownership flag true. Dispose releases the native object at most once
 * and then defers to the base class.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class PrsDim_Dimension : AIS.AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer. A true cMemoryOwn makes this wrapper responsible for
  /// deleting that object in Dispose.
  /// </summary>
  internal PrsDim_Dimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking the instance serializes concurrent Dispose calls. The second caller then finds a
    // zero handle and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          // The flag is cleared before the native delete, so a repeated call cannot free the
          // object again. A wrapper that never owned the pointer only forgets it.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_PrsDim_Dimension(swigCPtr);
        }
        // swigCPtr and swigCMemOwn are not declared in this class, so they are inherited.
        // base.Dispose therefore sees the handle already reset to zero.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static methods cannot be overridden. This one hides the base version, so the result depends on
  /// the type named at the call site.
  /// </summary>
  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_get_type_name();
  }

  public double GetValue() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetValue(swigCPtr);
  }

  public void SetComputedValue() {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetComputedValue(swigCPtr);
  }

  /// <summary>
  /// Numeric overload. It passes no object pointer and, like the other value-only calls here, skips
  /// the pending-exception check.
  /// </summary>
  public void SetCustomValue(double theValue) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetCustomValue__SWIG_0(swigCPtr, theValue);
  }

  /// <summary>
  /// Text overload. The string travels by its native pointer, so a pending native exception is
  /// rethrown afterwards.
  /// </summary>
  public void SetCustomValue(TCollection.TCollection_ExtendedString theValue) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetCustomValue__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString GetCustomValue() {
    // The string wrapper gets the same true ownership flag that makes Dispose in this class delete
    // its own native object.
    return new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetCustomValue(swigCPtr), true);
  }

  public gp.gp_Pln GetPlane() {
    return new gp.gp_Pln(OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetPlane(swigCPtr), true);
  }

  /// <summary>
  /// Returns the raw native integer with no enum conversion, unlike Type below.
  /// </summary>
  public int GetGeometryType() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetGeometryType(swigCPtr);
  }

  /// <summary>
  /// Virtual, but neither the length nor the radius subclass overrides it, so every call reaches
  /// the generic native entry point.
  /// </summary>
  public virtual void SetCustomPlane(gp.gp_Pln thePlane) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetCustomPlane(swigCPtr, gp.gp_Pln.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetCustomPlane() {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_UnsetCustomPlane(swigCPtr);
  }

  public bool IsTextPositionCustom() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_IsTextPositionCustom(swigCPtr);
  }

  /// <summary>
  /// Both subclasses override this. A call through a PrsDim_Dimension reference still reaches the
  /// subclass-specific native function.
  /// </summary>
  public virtual void SetTextPosition(gp.gp_Pnt arg0) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(arg0));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Pnt GetTextPosition() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetTextPosition(swigCPtr), true);
  }

  public SWIGTYPE_p_Handle_Prs3d_DimensionAspect DimensionAspect() {
    return new SWIGTYPE_p_Handle_Prs3d_DimensionAspect(OCCwrapCSharpPINVOKE.PrsDim_Dimension_DimensionAspect(swigCPtr), true);
  }

  public void SetDimensionAspect(SWIGTYPE_p_Handle_Prs3d_DimensionAspect theDimensionAspect) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetDimensionAspect(swigCPtr, SWIGTYPE_p_Handle_Prs3d_DimensionAspect.getCPtr(theDimensionAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_PrsDim_KindOfDimension KindOfDimension() {
    return new SWIGTYPE_p_PrsDim_KindOfDimension(OCCwrapCSharpPINVOKE.PrsDim_Dimension_KindOfDimension(swigCPtr), true);
  }

  /// <summary>
  /// Casts the native integer straight to AIS_KindOfInteractive. As with any C# enum cast, a value
  /// matching no member still converts without error.
  /// </summary>
  public override AIS.AIS_KindOfInteractive Type() {
    return (AIS.AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.PrsDim_Dimension_Type(swigCPtr);
  }

  public override bool AcceptDisplayMode(int theMode) {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_AcceptDisplayMode(swigCPtr, theMode);
  }

  public SWIGTYPE_p_PrsDim_DisplaySpecialSymbol DisplaySpecialSymbol() {
    return new SWIGTYPE_p_PrsDim_DisplaySpecialSymbol(OCCwrapCSharpPINVOKE.PrsDim_Dimension_DisplaySpecialSymbol(swigCPtr), true);
  }

  public void SetDisplaySpecialSymbol(SWIGTYPE_p_PrsDim_DisplaySpecialSymbol theDisplaySpecSymbol) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetDisplaySpecialSymbol(swigCPtr, SWIGTYPE_p_PrsDim_DisplaySpecialSymbol.getCPtr(theDisplaySpecSymbol));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public short SpecialSymbol() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_SpecialSymbol(swigCPtr);
  }

  public void SetSpecialSymbol(short theSpecialSymbol) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetSpecialSymbol(swigCPtr, theSpecialSymbol);
  }

  /// <summary>
  /// Both subclasses override this, GetModelUnits and the two unit setters below, each routing to
  /// its own native entry point.
  /// </summary>
  public virtual TCollection.TCollection_AsciiString GetDisplayUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetDisplayUnits(swigCPtr), true);
  }

  public virtual TCollection.TCollection_AsciiString GetModelUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetModelUnits(swigCPtr), true);
  }

  public virtual void SetDisplayUnits(TCollection.TCollection_AsciiString arg0) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(arg0));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetModelUnits(TCollection.TCollection_AsciiString arg0) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(arg0));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetFixedTextPosition() {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_UnsetFixedTextPosition(swigCPtr);
  }

  public double SelToleranceForText2d() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_SelToleranceForText2d(swigCPtr);
  }

  public void SetSelToleranceForText2d(double theTol) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetSelToleranceForText2d(swigCPtr, theTol);
  }

  public double GetFlyout() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_GetFlyout(swigCPtr);
  }

  public void SetFlyout(double theFlyout) {
    OCCwrapCSharpPINVOKE.PrsDim_Dimension_SetFlyout(swigCPtr, theFlyout);
  }

  public virtual bool IsValid() {
    return OCCwrapCSharpPINVOKE.PrsDim_Dimension_IsValid(swigCPtr);
  }

  /// <summary>
  /// Passes T's native pointer to the native cast. Whatever pointer comes back is wrapped with the
  /// ownership flag true.
  /// </summary>
  public static PrsDim_Dimension DownCast(Standard.Standard_Transient T) {
    PrsDim_Dimension ret = new PrsDim_Dimension(OCCwrapCSharpPINVOKE.PrsDim_Dimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marked new because it hides a base member of the same name. With C#'s default numbering,
  /// ComputeMode_All is 0, ComputeMode_Line is 1 and ComputeMode_Text is 2.
  /// </summary>
  public new enum ComputeMode {
    ComputeMode_All,
    ComputeMode_Line,
    ComputeMode_Text
  }

}

}
