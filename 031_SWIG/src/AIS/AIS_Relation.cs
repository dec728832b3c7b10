/*
 * Exposes a native relation presentation object to C# by forwarding each call to a SWIG P/Invoke
 * entry point with the wrapped native pointer held in swigCPtr. Setters that take wrapped objects
 * pass those objects' native pointers and then rethrow any exception the native layer queued.
 * Plain value setters skip that check. Getters that return objects wrap the returned pointer in a
 * new C# object that owns it, so each call yields a separate wrapper that has to be disposed on
 * its own.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace AIS {

public class AIS_Relation : AIS_InteractiveObject {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object or only drops the handle.
  /// </summary>
  internal AIS_Relation(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// repeated call therefore finds a zero handle and deletes nothing. The handle is zeroed even
  /// when this wrapper never owned the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AIS_Relation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed and the base class runs its own cleanup whether or not a native
      // pointer was present.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum value crosses the boundary as its underlying int.
  /// </summary>
  public override void SetColor(Quantity.Quantity_NameOfColor aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetColor__SWIG_0(swigCPtr, (int)aColor);
  }

  /// <summary>
  /// Unlike the enum overload, this one passes a wrapped object and checks for a queued native
  /// exception.
  /// </summary>
  public override void SetColor(Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetColor__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UnsetColor() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_UnsetColor(swigCPtr);
  }

  public override AIS_KindOfInteractive Type() {
    return (AIS_KindOfInteractive)SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_Type(swigCPtr);
  }

  /// <summary>
  /// The native int result is cast back to the enum; in C# an int with no named member still casts
  /// without error.
  /// </summary>
  public virtual AIS_KindOfDimension KindOfDimension() {
    return (AIS_KindOfDimension)SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_KindOfDimension(swigCPtr);
  }

  public virtual bool IsMovable() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_IsMovable(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned native pointer in a new owning TopoDS_Shape, so two calls give
  /// two wrappers to dispose.
  /// </summary>
  public TopoDS.TopoDS_Shape FirstShape() {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_FirstShape(swigCPtr), true);
  }

  public virtual void SetFirstShape(TopoDS.TopoDS_Shape aFShape) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetFirstShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aFShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape SecondShape() {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SecondShape(swigCPtr), true);
  }

  public virtual void SetSecondShape(TopoDS.TopoDS_Shape aSShape) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetSecondShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aSShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six bounds go over as plain doubles, all minimums first and then all maximums; nothing on
  /// this side compares a min with its max.
  /// </summary>
  public void SetBndBox(double Xmin, double Ymin, double Zmin, double Xmax, double Ymax, double Zmax) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetBndBox(swigCPtr, Xmin, Ymin, Zmin, Xmax, Ymax, Zmax);
  }

  public void UnsetBndBox() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_UnsetBndBox(swigCPtr);
  }

  public Geom.Geom_Plane Plane() {
    return new Geom.Geom_Plane(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_Plane(swigCPtr), true);
  }

  public void SetPlane(Geom.Geom_Plane aPlane) {
    // The plane's pointer is taken through Standard_Transient.getCPtr, the base class accessor,
    // not a Geom_Plane one.
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetPlane(swigCPtr, Standard.Standard_Transient.getCPtr(aPlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Value() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_Value(swigCPtr);
  }

  public void SetValue(double aVal) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetValue(swigCPtr, aVal);
  }

  public gp.gp_Pnt Position() {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_Position(swigCPtr), true);
  }

  public void SetPosition(gp.gp_Pnt aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetPosition(swigCPtr, gp.gp_Pnt.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString Text() {
    return new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_Text(swigCPtr), true);
  }

  public void SetText(TCollection.TCollection_ExtendedString aText) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetText(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aText));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ArrowSize() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_ArrowSize(swigCPtr);
  }

  public void SetArrowSize(double anArrowSize) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetArrowSize(swigCPtr, anArrowSize);
  }

  public DsgPrs.DsgPrs_ArrowSide SymbolPrs() {
    return (DsgPrs.DsgPrs_ArrowSide)SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SymbolPrs(swigCPtr);
  }

  public void SetSymbolPrs(DsgPrs.DsgPrs_ArrowSide aSymbolPrs) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetSymbolPrs(swigCPtr, (int)aSymbolPrs);
  }

  public void SetExtShape(int aIndex) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetExtShape(swigCPtr, aIndex);
  }

  public int ExtShape() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_ExtShape(swigCPtr);
  }

  public override bool AcceptDisplayMode(int aMode) {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_AcceptDisplayMode(swigCPtr, aMode);
  }

  public void SetAutomaticPosition(bool aStatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_SetAutomaticPosition(swigCPtr, aStatus);
  }

  public bool AutomaticPosition() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_AutomaticPosition(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_get_type_name();
  }

  /// <summary>
  /// Builds an owning AIS_Relation around whatever pointer the native downcast returns, then
  /// rethrows a queued native exception before handing the wrapper back.
  /// </summary>
  public static new AIS_Relation DownCast(Standard.Standard_Transient T) {
    AIS_Relation ret = new AIS_Relation(SWIG.OCCwrapCSharpPINVOKE.AIS_Relation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
