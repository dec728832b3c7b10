/*
 * Wraps a native presentation object that relates one or two shapes and carries a value, text,
 * plane, position, arrow size and symbol style. Each method passes the wrapper's native handle,
 * swigCPtr, to a matching entry point in OCCwrapCSharpPINVOKE and converts the result back into a
 * managed wrapper, enum or primitive. Calls that take object arguments then check
 * SWIGPendingException and rethrow any error the native side recorded. Every returned object comes
 * back in a new wrapper that owns its native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
/// <summary>
/// Overrides base members such as SetColor and Type, so calls through an AIS_InteractiveObject
/// reference reach these native entry points.
/// </summary>
public class PrsDim_Relation : AIS.AIS_InteractiveObject {
  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must delete the native object or only let go of
  /// the handle.
  /// </summary>
  internal PrsDim_Relation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete_PrsDim_Relation is called, so a second Dispose on the
        // same object cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_PrsDim_Relation(swigCPtr);
        }
        // The handle is reset even when the object is not owned, so this wrapper stops referring
        // to native memory before base.Dispose runs.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_get_type_name();
  }

  public override void SetColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    // The native call may record an error instead of raising it, and this check turns that error
    // into a managed exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UnsetColor() {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_UnsetColor(swigCPtr);
  }

  public override AIS.AIS_KindOfInteractive Type() {
    return (AIS.AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.PrsDim_Relation_Type(swigCPtr);
  }

  public virtual SWIGTYPE_p_PrsDim_KindOfDimension KindOfDimension() {
    // The result is wrapped with ownership true, so the caller gets an object that must be
    // disposed.
    return new SWIGTYPE_p_PrsDim_KindOfDimension(OCCwrapCSharpPINVOKE.PrsDim_Relation_KindOfDimension(swigCPtr), true);
  }

  public virtual bool IsMovable() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_IsMovable(swigCPtr);
  }

  public TopoDS.TopoDS_Shape FirstShape() {
    // Each call creates a new owning wrapper, so calling FirstShape twice gives two separate
    // objects to dispose.
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_Relation_FirstShape(swigCPtr), true);
  }

  public virtual void SetFirstShape(TopoDS.TopoDS_Shape aFShape) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetFirstShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aFShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape SecondShape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_Relation_SecondShape(swigCPtr), true);
  }

  public virtual void SetSecondShape(TopoDS.TopoDS_Shape aSShape) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetSecondShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aSShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six values are the minimum corner (x, y, z) followed by the maximum corner; UnsetBndBox
  /// below clears the box.
  /// </summary>
  public void SetBndBox(double theXmin, double theYmin, double theZmin, double theXmax, double theYmax, double theZmax) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetBndBox(swigCPtr, theXmin, theYmin, theZmin, theXmax, theYmax, theZmax);
  }

  public void UnsetBndBox() {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_UnsetBndBox(swigCPtr);
  }

  public Geom.Geom_Plane Plane() {
    return new Geom.Geom_Plane(OCCwrapCSharpPINVOKE.PrsDim_Relation_Plane(swigCPtr), true);
  }

  public void SetPlane(Geom.Geom_Plane thePlane) {
    // The plane is passed through Standard_Transient.getCPtr, so it is handled by its base handle
    // type.
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetPlane(swigCPtr, Standard.Standard_Transient.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Value() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_Value(swigCPtr);
  }

  public void SetValue(double theVal) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetValue(swigCPtr, theVal);
  }

  public gp.gp_Pnt Position() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_Relation_Position(swigCPtr), true);
  }

  public void SetPosition(gp.gp_Pnt thePosition) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetPosition(swigCPtr, gp.gp_Pnt.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString Text() {
    return new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.PrsDim_Relation_Text(swigCPtr), true);
  }

  public void SetText(TCollection.TCollection_ExtendedString theText) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetText(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theText));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ArrowSize() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_ArrowSize(swigCPtr);
  }

  public void SetArrowSize(double theArrowSize) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetArrowSize(swigCPtr, theArrowSize);
  }

  public DsgPrs.DsgPrs_ArrowSide SymbolPrs() {
    // The native integer is cast straight to DsgPrs_ArrowSide, which pairs with SetSymbolPrs
    // sending the enum as its int.
    return (DsgPrs.DsgPrs_ArrowSide)OCCwrapCSharpPINVOKE.PrsDim_Relation_SymbolPrs(swigCPtr);
  }

  public void SetSymbolPrs(DsgPrs.DsgPrs_ArrowSide theSymbolPrs) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetSymbolPrs(swigCPtr, (int)theSymbolPrs);
  }

  /// <summary>
  /// The index is passed unchanged; ExtShape below reads it back.
  /// </summary>
  public void SetExtShape(int theIndex) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetExtShape(swigCPtr, theIndex);
  }

  public int ExtShape() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_ExtShape(swigCPtr);
  }

  public override bool AcceptDisplayMode(int theMode) {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_AcceptDisplayMode(swigCPtr, theMode);
  }

  /// <summary>
  /// Controls the flag that AutomaticPosition returns.
  /// </summary>
  public void SetAutomaticPosition(bool theStatus) {
    OCCwrapCSharpPINVOKE.PrsDim_Relation_SetAutomaticPosition(swigCPtr, theStatus);
  }

  public bool AutomaticPosition() {
    return OCCwrapCSharpPINVOKE.PrsDim_Relation_AutomaticPosition(swigCPtr);
  }

  public static PrsDim_Relation DownCast(Standard.Standard_Transient T) {
    // The wrapper is built with ownership true before the exception check; if an error is pending,
    // the exception is thrown and ret is never returned.
    PrsDim_Relation ret = new PrsDim_Relation(OCCwrapCSharpPINVOKE.PrsDim_Relation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} // class PrsDim_Relation

} // namespace SWIG
