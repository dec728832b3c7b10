/*
 * Wraps a native length dimension and adds constructors and setters that choose what is measured.
 * The inputs can be two faces, a face and an edge, two points with a plane, two shapes with a
 * plane, or an edge with a plane. Each public constructor builds the native object first, chains
 * to the internal constructor with ownership set, and then rethrows any pending native exception.
 * Accessors return the measured points and shapes as fresh owning wrappers. The unit and
 * text-position members override PrsDim_Dimension's so they call length-specific native entry
 * points. Dispose deletes the length object, after which PrsDim_Dimension.Dispose finds a zero
 * handle and skips its own delete.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class PrsDim_LengthDimension : PrsDim_Dimension {
  /// <summary>
  /// Used by the public constructors and by DownCast. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  internal PrsDim_LengthDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          swigCMemOwn = false;
          // Only the length-specific delete runs. Once the handle is zeroed below,
          // PrsDim_Dimension.Dispose skips its branch and goes straight to SuppressFinalize and
          // its own base call.
          OCCwrapCSharpPINVOKE.delete_PrsDim_LengthDimension(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Hides PrsDim_Dimension.get_type_name, so the type named at the call site decides which native
  /// name is returned.
  /// </summary>
  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_get_type_name();
  }

  /// <summary>
  /// The native object is created while the this(...) argument is evaluated, before any managed
  /// constructor body runs. The pending-exception check comes only after the chain returns.
  /// </summary>
  public PrsDim_LengthDimension(TopoDS.TopoDS_Face theFace, TopoDS.TopoDS_Edge theEdge) : this(OCCwrapCSharpPINVOKE.new_PrsDim_LengthDimension__SWIG_0(TopoDS.TopoDS_Face.getCPtr(theFace), TopoDS.TopoDS_Edge.getCPtr(theEdge)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# overload resolution on the arguments' static types decides between this constructor and the
  /// face-and-edge one above.
  /// </summary>
  public PrsDim_LengthDimension(TopoDS.TopoDS_Face theFirstFace, TopoDS.TopoDS_Face theSecondFace) : this(OCCwrapCSharpPINVOKE.new_PrsDim_LengthDimension__SWIG_1(TopoDS.TopoDS_Face.getCPtr(theFirstFace), TopoDS.TopoDS_Face.getCPtr(theSecondFace)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Measures between two points with an explicit plane. The plane arrives by native pointer like
  /// the points.
  /// </summary>
  public PrsDim_LengthDimension(gp.gp_Pnt theFirstPoint, gp.gp_Pnt theSecondPoint, gp.gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_PrsDim_LengthDimension__SWIG_2(gp.gp_Pnt.getCPtr(theFirstPoint), gp.gp_Pnt.getCPtr(theSecondPoint), gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes general shapes plus a plane. The static types of the arguments decide whether this
  /// overload or a face or edge overload is chosen.
  /// </summary>
  public PrsDim_LengthDimension(TopoDS.TopoDS_Shape theFirstShape, TopoDS.TopoDS_Shape theSecondShape, gp.gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_PrsDim_LengthDimension__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(theFirstShape), TopoDS.TopoDS_Shape.getCPtr(theSecondShape), gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Measures a single edge within the given plane.
  /// </summary>
  public PrsDim_LengthDimension(TopoDS.TopoDS_Edge theEdge, gp.gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_PrsDim_LengthDimension__SWIG_4(TopoDS.TopoDS_Edge.getCPtr(theEdge), gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning point wrapper, so repeated calls give distinct managed objects.
  /// </summary>
  public gp.gp_Pnt FirstPoint() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_FirstPoint(swigCPtr), true);
  }

  public gp.gp_Pnt SecondPoint() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SecondPoint(swigCPtr), true);
  }

  public TopoDS.TopoDS_Shape FirstShape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_FirstShape(swigCPtr), true);
  }

  public TopoDS.TopoDS_Shape SecondShape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SecondShape(swigCPtr), true);
  }

  /// <summary>
  /// These overloads mirror the constructors but change an existing object. Each maps to its own
  /// numbered native entry point, selected by argument count and static types.
  /// </summary>
  public void SetMeasuredGeometry(gp.gp_Pnt theFirstPoint, gp.gp_Pnt theSecondPoint, gp.gp_Pln thePlane) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(theFirstPoint), gp.gp_Pnt.getCPtr(theSecondPoint), gp.gp_Pln.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS.TopoDS_Edge theEdge, gp.gp_Pln thePlane) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(theEdge), gp.gp_Pln.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS.TopoDS_Face theFirstFace, TopoDS.TopoDS_Face theSecondFace) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_2(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFirstFace), TopoDS.TopoDS_Face.getCPtr(theSecondFace));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS.TopoDS_Face theFace, TopoDS.TopoDS_Edge theEdge) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_3(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two general shapes with no plane, unlike the constructor that also takes a plane.
  /// </summary>
  public void SetMeasuredShapes(TopoDS.TopoDS_Shape theFirstShape, TopoDS.TopoDS_Shape theSecondShape) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetMeasuredShapes(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theFirstShape), TopoDS.TopoDS_Shape.getCPtr(theSecondShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base member so a call through a PrsDim_Dimension reference still lands on the
  /// length-specific native function.
  /// </summary>
  public override TCollection.TCollection_AsciiString GetDisplayUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_GetDisplayUnits(swigCPtr), true);
  }

  public override TCollection.TCollection_AsciiString GetModelUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_GetModelUnits(swigCPtr), true);
  }

  /// <summary>
  /// Like the other overriding setters, the units string travels by native pointer, so a pending
  /// native exception is checked afterwards.
  /// </summary>
  public override void SetDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetModelUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the length-specific native text-position setter in place of the generic one.
  /// </summary>
  public override void SetTextPosition(gp.gp_Pnt theTextPos) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(theTextPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Pnt GetTextPosition() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_GetTextPosition(swigCPtr), true);
  }

  /// <summary>
  /// The flag is passed explicitly here. The one-argument overload below calls a separate native
  /// entry point rather than forwarding here with a fixed flag.
  /// </summary>
  public void SetDirection(gp.gp_Dir theDirection, bool theUseDirection) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetDirection__SWIG_0(swigCPtr, gp.gp_Dir.getCPtr(theDirection), theUseDirection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp.gp_Dir theDirection) {
    OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_SetDirection__SWIG_1(swigCPtr, gp.gp_Dir.getCPtr(theDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides PrsDim_Dimension.DownCast, because static methods are not virtual. The class named at
  /// the call decides which native cast runs.
  /// </summary>
  public static PrsDim_LengthDimension DownCast(Standard.Standard_Transient T) {
    PrsDim_LengthDimension ret = new PrsDim_LengthDimension(OCCwrapCSharpPINVOKE.PrsDim_LengthDimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
