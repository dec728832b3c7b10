/*
 * Wraps a native radius dimension, measured on a circle or on a shape and optionally tied to an
 * anchor point. Public constructors and the SetMeasuredGeometry overloads pass the circle, shape
 * and anchor to native code by pointer, then rethrow any pending native exception. Accessors
 * return the circle, anchor and shape as new owning wrappers. Unit and text-position members
 * override PrsDim_Dimension's so they call radius-specific native functions. Dispose deletes the
 * radius object, and PrsDim_Dimension.Dispose then finds a zero handle and skips its own delete.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class PrsDim_RadiusDimension : PrsDim_Dimension {
  /// <summary>
  /// Used by the public constructors and by DownCast. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  internal PrsDim_RadiusDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          swigCMemOwn = false;
          // Only the radius-specific delete runs. The handle is zeroed before base.Dispose, so the
          // base class does not delete again.
          OCCwrapCSharpPINVOKE.delete_PrsDim_RadiusDimension(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Hides PrsDim_Dimension.get_type_name rather than overriding it.
  /// </summary>
  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_get_type_name();
  }

  /// <summary>
  /// Circle only, with no anchor argument.
  /// </summary>
  public PrsDim_RadiusDimension(gp.gp_Circ theCircle) : this(OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_0(gp.gp_Circ.getCPtr(theCircle)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created inside the this(...) argument. The pending-exception check runs
  /// after the internal constructor has already wrapped it.
  /// </summary>
  public PrsDim_RadiusDimension(gp.gp_Circ theCircle, gp.gp_Pnt theAnchorPoint) : this(OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_1(gp.gp_Circ.getCPtr(theCircle), gp.gp_Pnt.getCPtr(theAnchorPoint)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a shape in place of a circle.
  /// </summary>
  public PrsDim_RadiusDimension(TopoDS.TopoDS_Shape theShape) : this(OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning circle wrapper, so repeated calls yield distinct managed
  /// objects.
  /// </summary>
  public gp.gp_Circ Circle() {
    return new gp.gp_Circ(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_Circle(swigCPtr), true);
  }

  public gp.gp_Pnt AnchorPoint() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_AnchorPoint(swigCPtr), true);
  }

  public TopoDS.TopoDS_Shape Shape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_Shape(swigCPtr), true);
  }

  /// <summary>
  /// Circle-only counterpart of the one-argument constructor.
  /// </summary>
  public void SetMeasuredGeometry(gp.gp_Circ theCircle) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, gp.gp_Circ.getCPtr(theCircle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With an anchor and an explicit theHasAnchor flag. The two-argument overload below has its own
  /// native entry point rather than forwarding here with a fixed flag.
  /// </summary>
  public void SetMeasuredGeometry(gp.gp_Circ theCircle, gp.gp_Pnt theAnchorPoint, bool theHasAnchor) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, gp.gp_Circ.getCPtr(theCircle), gp.gp_Pnt.getCPtr(theAnchorPoint), theHasAnchor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(gp.gp_Circ theCircle, gp.gp_Pnt theAnchorPoint) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_2(swigCPtr, gp.gp_Circ.getCPtr(theCircle), gp.gp_Pnt.getCPtr(theAnchorPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape overloads mirror the circle ones. Overload resolution on static types chooses
  /// between a circle and a shape argument.
  /// </summary>
  public void SetMeasuredGeometry(TopoDS.TopoDS_Shape theShape) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape with anchor and explicit flag, paired with the two-argument shape overload below, which
  /// calls a separate native entry point.
  /// </summary>
  public void SetMeasuredGeometry(TopoDS.TopoDS_Shape theShape, gp.gp_Pnt theAnchorPoint, bool theHasAnchor) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_4(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape), gp.gp_Pnt.getCPtr(theAnchorPoint), theHasAnchor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS.TopoDS_Shape theShape, gp.gp_Pnt theAnchorPoint) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_5(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape), gp.gp_Pnt.getCPtr(theAnchorPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base member so a call through a PrsDim_Dimension reference reaches the
  /// radius-specific native function.
  /// </summary>
  public override TCollection.TCollection_AsciiString GetDisplayUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_GetDisplayUnits(swigCPtr), true);
  }

  public override TCollection.TCollection_AsciiString GetModelUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_GetModelUnits(swigCPtr), true);
  }

  public override void SetDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetModelUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the radius-specific native text-position setter in place of the generic one.
  /// </summary>
  public override void SetTextPosition(gp.gp_Pnt theTextPos) {
    OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(theTextPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Pnt GetTextPosition() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_GetTextPosition(swigCPtr), true);
  }

  /// <summary>
  /// Hides PrsDim_Dimension.DownCast. The native radius cast receives T's pointer, and the result
  /// is wrapped with the ownership flag true.
  /// </summary>
  public static PrsDim_RadiusDimension DownCast(Standard.Standard_Transient T) {
    PrsDim_RadiusDimension ret = new PrsDim_RadiusDimension(OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
