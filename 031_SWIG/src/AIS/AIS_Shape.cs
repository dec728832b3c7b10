/*
 * Wraps a native shape presentation. Construction passes a TopoDS_Shape's native pointer to the
 * native constructor, and every later method forwards swigCPtr to a SWIG P/Invoke entry point. C#
 * overloads with the same name map to separate native entry points, suffixed __SWIG_0 and
 * __SWIG_1, chosen by the parameter list. Methods taking wrapped objects or ref doubles rethrow
 * any exception the native call queued. Two static helpers convert between decomposition mode
 * numbers and shape types without touching any instance.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace AIS {

public class AIS_Shape : AIS_InteractiveObject {
  internal AIS_Shape(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Same ownership rule as the other wrappers: the flag is cleared before the native delete, the
  /// handle is zeroed, then the base cleanup runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AIS_Shape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The internal constructor creates and adopts the native object first, and the pending-exception
  /// check runs only afterwards. A native failure therefore surfaces as a throw from this
  /// constructor after the base part already holds the pointer.
  /// </summary>
  public AIS_Shape(TopoDS.TopoDS_Shape shap) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_Shape(TopoDS.TopoDS_Shape.getCPtr(shap)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int Signature() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Signature(swigCPtr);
  }

  public override AIS_KindOfInteractive Type() {
    return (AIS_KindOfInteractive)SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Type(swigCPtr);
  }

  public override bool AcceptShapeDecomposition() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_AcceptShapeDecomposition(swigCPtr);
  }

  public void Set(TopoDS.TopoDS_Shape ashap) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Set(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ashap));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Shape() {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Shape(swigCPtr), true);
  }

  /// <summary>
  /// The parameterless overloads call __SWIG_0 and return a bool, while the double overloads below
  /// call __SWIG_1 and return nothing. Choosing the other overload reaches a different native
  /// function.
  /// </summary>
  public bool SetOwnDeviationCoefficient() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationCoefficient__SWIG_0(swigCPtr);
  }

  public bool SetOwnHLRDeviationCoefficient() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnHLRDeviationCoefficient__SWIG_0(swigCPtr);
  }

  public bool SetOwnDeviationAngle() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationAngle__SWIG_0(swigCPtr);
  }

  public bool SetOwnHLRDeviationAngle() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnHLRDeviationAngle__SWIG_0(swigCPtr);
  }

  public void SetOwnDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  public void SetOwnHLRDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnHLRDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  /// <summary>
  /// SetAngleAndDeviation and SetHLRAngleAndDeviation take a single angle and have no parameterless
  /// form, unlike SetOwnDeviationAngle.
  /// </summary>
  public void SetAngleAndDeviation(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetAngleAndDeviation(swigCPtr, anAngle);
  }

  public double UserAngle() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UserAngle(swigCPtr);
  }

  public void SetOwnDeviationAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationAngle__SWIG_1(swigCPtr, anAngle);
  }

  public void SetHLRAngleAndDeviation(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetHLRAngleAndDeviation(swigCPtr, anAngle);
  }

  public void SetOwnHLRDeviationAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnHLRDeviationAngle__SWIG_1(swigCPtr, anAngle);
  }

  /// <summary>
  /// Both doubles go by ref straight into the native call, so values written there land in the
  /// caller's variables. The bool result is returned only after the pending-exception check.
  /// </summary>
  public bool OwnDeviationCoefficient(ref double aCoefficient, ref double aPreviousCoefficient) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnDeviationCoefficient(swigCPtr, ref aCoefficient, ref aPreviousCoefficient);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OwnHLRDeviationCoefficient(ref double aCoefficient, ref double aPreviousCoefficient) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnHLRDeviationCoefficient(swigCPtr, ref aCoefficient, ref aPreviousCoefficient);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OwnDeviationAngle(ref double anAngle, ref double aPreviousAngle) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnDeviationAngle(swigCPtr, ref anAngle, ref aPreviousAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OwnHLRDeviationAngle(ref double anAngle, ref double aPreviousAngle) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnHLRDeviationAngle(swigCPtr, ref anAngle, ref aPreviousAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Prs3d_TypeOfHLR crosses as an opaque SWIG pointer wrapper, not an enum. TypeOfHLR returns a
  /// new owning wrapper on each call.
  /// </summary>
  public void SetTypeOfHLR(SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR theTypeOfHLR) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTypeOfHLR(swigCPtr, SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR.getCPtr(theTypeOfHLR));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR TypeOfHLR() {
    return new SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TypeOfHLR(swigCPtr), true);
  }

  /// <summary>
  /// These overrides replace base members, so calls made through an AIS_InteractiveObject reference
  /// still reach the AIS_Shape native entry points.
  /// </summary>
  public override void SetColor(Quantity.Quantity_NameOfColor aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetColor__SWIG_0(swigCPtr, (int)aColor);
  }

  public override void SetColor(Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetColor__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UnsetColor() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UnsetColor(swigCPtr);
  }

  public override void SetWidth(double aValue) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetWidth(swigCPtr, aValue);
  }

  public override void UnsetWidth() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UnsetWidth(swigCPtr);
  }

  public override void SetMaterial(Graphic3d.Graphic3d_NameOfMaterial aName) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetMaterial__SWIG_0(swigCPtr, (int)aName);
  }

  public override void SetMaterial(Graphic3d.Graphic3d_MaterialAspect aName) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetMaterial__SWIG_1(swigCPtr, Graphic3d.Graphic3d_MaterialAspect.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UnsetMaterial() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UnsetMaterial(swigCPtr);
  }

  public override void SetTransparency(double aValue) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTransparency__SWIG_0(swigCPtr, aValue);
  }

  /// <summary>
  /// Calls a separate native entry point with no value, distinct from SetTransparency(double).
  /// </summary>
  public override void SetTransparency() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTransparency__SWIG_1(swigCPtr);
  }

  public override void UnsetTransparency() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UnsetTransparency(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning Bnd_Box wrapper; the ref overload below fills a box the caller supplies
  /// instead.
  /// </summary>
  public virtual Bnd.Bnd_Box BoundingBox() {
    return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_BoundingBox__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Only the native pointer of theBndBox is passed, and the parameter is never reassigned. The ref
  /// therefore changes nothing on the C# side: the caller's existing box receives the native result
  /// in place.
  /// </summary>
  public override void BoundingBox(ref Bnd.Bnd_Box theBndBox) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_BoundingBox__SWIG_1_0(swigCPtr, Bnd.Bnd_Box.getCPtr(theBndBox));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form returns a named color cast from int. The ref form below writes into the caller's
  /// Quantity_Color through its native pointer without replacing the C# object.
  /// </summary>
  public override Quantity.Quantity_NameOfColor Color() {
    return (Quantity.Quantity_NameOfColor)SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Color__SWIG_0(swigCPtr);
  }

  public override void Color(ref Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Color__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Graphic3d.Graphic3d_NameOfMaterial Material() {
    return (Graphic3d.Graphic3d_NameOfMaterial)SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Material(swigCPtr);
  }

  public override double Transparency() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Transparency(swigCPtr);
  }

  /// <summary>
  /// Static, with no instance pointer: maps a decomposition mode number to a shape type.
  /// SelectionMode maps the other way through its own native call.
  /// </summary>
  public static TopAbs.TopAbs_ShapeEnum SelectionType(int aDecompositionMode) {
    return (TopAbs.TopAbs_ShapeEnum)SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SelectionType(aDecompositionMode);
  }

  public static int SelectionMode(TopAbs.TopAbs_ShapeEnum aShapeType) {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SelectionMode((int)aShapeType);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_get_type_name();
  }

  /// <summary>
  /// Wraps the downcast result as an owning AIS_Shape, then rethrows any queued native exception.
  /// </summary>
  public static new AIS_Shape DownCast(Standard.Standard_Transient T) {
    AIS_Shape ret = new AIS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
