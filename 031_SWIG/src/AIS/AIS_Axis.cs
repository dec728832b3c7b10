/*
 * Exposes a native axis presentation object to C# through P/Invoke. Each public constructor asks
 * the native side for a new object and keeps the returned pointer as an owner. Each method passes
 * that pointer, plus its arguments, to a matching entry in OCCwrapCSharpPINVOKE. Enum values cross
 * the boundary as ints and are cast back on return. Calls that pass wrapped objects check
 * SWIGPendingException afterwards and rethrow any error raised on the native side. Calls with only
 * scalar or enum arguments skip that check.
 */
namespace AIS {

using System;
using System.Runtime.InteropServices;
using Geom;
using Geom2d;
using gp;
using Prs3d;
using TColgp;
using TColStd;
using Quantity;
using Standard;
using SWIG;

public class AIS_Axis : AIS_InteractiveObject {
  /// <summary>
  /// Every method below reads the swigCPtr field this constructor hands to the base class. When
  /// cMemoryOwn is true, this wrapper is responsible for deleting the native object.
  /// </summary>
  internal AIS_Axis(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serialises an explicit Dispose with one run from a finalizer, so the ownership test
    // and the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose finds it false and
          // does not delete the same pointer twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_Axis(swigCPtr);
        }
        // The handle is reset to zero so later calls to Dispose skip the native branch entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed because the native object has already been released above.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor runs first, and its pointer reaches the internal constructor with
  /// ownership set. Only after that is the pending native error checked, so the exception is thrown
  /// once the wrapper already exists.
  /// </summary>
  public AIS_Axis(Geom_Line aComponent) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_0(Standard_Transient.getCPtr(aComponent)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis type is passed as its int value next to the placement's pointer.
  /// </summary>
  public AIS_Axis(Geom_Axis2Placement aComponent, AIS_TypeOfAxis anAxisType) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_1(Standard_Transient.getCPtr(aComponent), (int)anAxisType), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_Axis(Geom_Axis1Placement anAxis) : this(OCCwrapCSharpPINVOKE.new_AIS_Axis__SWIG_2(Standard_Transient.getCPtr(anAxis)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Geom_Line wrapper, marked as owning, around the pointer the native
  /// getter returns.
  /// </summary>
  public Geom_Line Component() {
    Geom_Line ret = new Geom_Line(OCCwrapCSharpPINVOKE.AIS_Axis_Component(swigCPtr), true);
    return ret;
  }

  public void SetComponent(Geom_Line aComponent) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetComponent(swigCPtr, Standard_Transient.getCPtr(aComponent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Axis2Placement Axis2Placement() {
    Geom_Axis2Placement ret = new Geom_Axis2Placement(OCCwrapCSharpPINVOKE.AIS_Axis_Axis2Placement(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes the same placement-and-type pair as the second constructor, but applies it to an
  /// existing object.
  /// </summary>
  public void SetAxis2Placement(Geom_Axis2Placement aComponent, AIS_TypeOfAxis anAxisType) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetAxis2Placement(swigCPtr, Standard_Transient.getCPtr(aComponent), (int)anAxisType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis1Placement(Geom_Axis1Placement anAxis) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetAxis1Placement(swigCPtr, Standard_Transient.getCPtr(anAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_TypeOfAxis TypeOfAxis() {
    // The native int is cast straight to AIS_TypeOfAxis without any range check.
    AIS_TypeOfAxis ret = (AIS_TypeOfAxis)OCCwrapCSharpPINVOKE.AIS_Axis_TypeOfAxis(swigCPtr);
    return ret;
  }

  public void SetTypeOfAxis(AIS_TypeOfAxis aTypeAxis) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetTypeOfAxis(swigCPtr, (int)aTypeAxis);
  }

  public bool IsXYZAxis() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Axis_IsXYZAxis(swigCPtr);
    return ret;
  }

  public override bool AcceptDisplayMode(int aMode) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Axis_AcceptDisplayMode(swigCPtr, aMode);
    return ret;
  }

  /// <summary>
  /// The three wrapped arguments are reduced to their native handles through
  /// Standard_Transient.getCPtr. A null argument is passed as a zero handle.
  /// </summary>
  public virtual void Compute(Prs3d_Projector aProjector, Geom_Transformation aTrsf, Prs3d_Presentation aPresentation) {
    OCCwrapCSharpPINVOKE.AIS_Axis_Compute(swigCPtr, Standard_Transient.getCPtr(aProjector), Standard_Transient.getCPtr(aTrsf), Standard_Transient.getCPtr(aPresentation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int Signature() {
    int ret = OCCwrapCSharpPINVOKE.AIS_Axis_Signature(swigCPtr);
    return ret;
  }

  public override AIS_KindOfInteractive Type() {
    AIS_KindOfInteractive ret = (AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.AIS_Axis_Type(swigCPtr);
    return ret;
  }

  public override void SetColor(Quantity_NameOfColor aColor) {
    // This overload sends only an enum as an int, so no pending-exception check follows it.
    OCCwrapCSharpPINVOKE.AIS_Axis_SetColor__SWIG_0(swigCPtr, (int)aColor);
  }

  public override void SetColor(Quantity_Color aColor) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetColor__SWIG_1(swigCPtr, Quantity_Color.getCPtr(aColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetWidth(double aValue) {
    OCCwrapCSharpPINVOKE.AIS_Axis_SetWidth(swigCPtr, aValue);
  }

  public override void UnsetColor() {
    OCCwrapCSharpPINVOKE.AIS_Axis_UnsetColor(swigCPtr);
  }

  public override void UnsetWidth() {
    OCCwrapCSharpPINVOKE.AIS_Axis_UnsetWidth(swigCPtr);
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_Axis_get_type_name();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as an owning AIS_Axis whatever it is. The pending-error check
  /// runs only after the wrapper has been built.
  /// </summary>
  public static AIS_Axis DownCast(Standard_Transient T) {
    AIS_Axis ret = new AIS_Axis(OCCwrapCSharpPINVOKE.AIS_Axis_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
