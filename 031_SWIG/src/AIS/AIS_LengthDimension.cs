/*
 * Wraps a native length dimension that measures between points, edges, faces or general shapes.
 * Five constructors each build the native object from a different combination of geometry and take
 * ownership of it. The SetMeasuredGeometry overloads and SetMeasuredShapes later replace the
 * measured input on an existing instance. Getters for the measured points and shapes, the units
 * and the text position return fresh owning wrappers. Any call that takes wrapper arguments
 * rethrows a pending native error as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using Standard;
using TopoDS;
using gp;
using TCollection;

namespace AIS {

public class AIS_LengthDimension : AIS_Dimension {
  /// <summary>
  /// Used by the public constructors and DownCast to adopt a native pointer. The ownership flag
  /// decides whether Dispose deletes it.
  /// </summary>
  internal AIS_LengthDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

  /// <summary>
  /// Follows the same once-only delete as the base class: the flag is cleared, then the object is
  /// deleted, then the handle is zeroed. Afterwards the call continues into AIS_Dimension's Dispose
  /// under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_LengthDimension(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created in the chained initializer. So the pending-error check in the
  /// body runs only after the wrapper already holds and owns the new pointer.
  /// </summary>
  public AIS_LengthDimension(TopoDS_Face theFace, TopoDS_Edge theEdge) : this(OCCwrapCSharpPINVOKE.new_AIS_LengthDimension__SWIG_0(TopoDS_Face.getCPtr(theFace), TopoDS_Edge.getCPtr(theEdge)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_LengthDimension(TopoDS_Face theFirstFace, TopoDS_Face theSecondFace) : this(OCCwrapCSharpPINVOKE.new_AIS_LengthDimension__SWIG_1(TopoDS_Face.getCPtr(theFirstFace), TopoDS_Face.getCPtr(theSecondFace)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Measures between two points, with the plane given explicitly as the third argument.
  /// </summary>
  public AIS_LengthDimension(gp_Pnt theFirstPoint, gp_Pnt theSecondPoint, gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_AIS_LengthDimension__SWIG_2(gp_Pnt.getCPtr(theFirstPoint), gp_Pnt.getCPtr(theSecondPoint), gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes general shapes plus a plane, unlike the face and edge overloads, which take no plane.
  /// </summary>
  public AIS_LengthDimension(TopoDS_Shape theFirstShape, TopoDS_Shape theSecondShape, gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_AIS_LengthDimension__SWIG_3(TopoDS_Shape.getCPtr(theFirstShape), TopoDS_Shape.getCPtr(theSecondShape), gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_LengthDimension(TopoDS_Edge theEdge, gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_AIS_LengthDimension__SWIG_4(TopoDS_Edge.getCPtr(theEdge), gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning gp_Pnt wrapper, so changing it does not change the dimension's
  /// stored point.
  /// </summary>
  public gp_Pnt FirstPoint() {
    return new gp_Pnt(OCCwrapCSharpPINVOKE.AIS_LengthDimension_FirstPoint(swigCPtr), true);
  }

  public gp_Pnt SecondPoint() {
    return new gp_Pnt(OCCwrapCSharpPINVOKE.AIS_LengthDimension_SecondPoint(swigCPtr), true);
  }

  public TopoDS_Shape FirstShape() {
    return new TopoDS_Shape(OCCwrapCSharpPINVOKE.AIS_LengthDimension_FirstShape(swigCPtr), true);
  }

  public TopoDS_Shape SecondShape() {
    return new TopoDS_Shape(OCCwrapCSharpPINVOKE.AIS_LengthDimension_SecondShape(swigCPtr), true);
  }

  /// <summary>
  /// Each SetMeasuredGeometry overload calls its own native entry, chosen at compile time by the
  /// argument types. Every one of them checks for a pending native error afterwards.
  /// </summary>
  public void SetMeasuredGeometry(gp_Pnt theFirstPoint, gp_Pnt theSecondPoint, gp_Pln thePlane) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theFirstPoint), gp_Pnt.getCPtr(theSecondPoint), gp_Pln.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS_Edge theEdge, gp_Pln thePlane) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, TopoDS_Edge.getCPtr(theEdge), gp_Pln.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS_Face theFirstFace, TopoDS_Face theSecondFace) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetMeasuredGeometry__SWIG_2(swigCPtr, TopoDS_Face.getCPtr(theFirstFace), TopoDS_Face.getCPtr(theSecondFace));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS_Face theFace, TopoDS_Edge theEdge) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetMeasuredGeometry__SWIG_3(swigCPtr, TopoDS_Face.getCPtr(theFace), TopoDS_Edge.getCPtr(theEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces both measured shapes and passes no plane.
  /// </summary>
  public void SetMeasuredShapes(TopoDS_Shape theFirstShape, TopoDS_Shape theSecondShape) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetMeasuredShapes(swigCPtr, TopoDS_Shape.getCPtr(theFirstShape), TopoDS_Shape.getCPtr(theSecondShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the AIS_Dimension getter and returns a new owning string wrapper on every call.
  /// </summary>
  public override TCollection_AsciiString GetDisplayUnits() {
    return new TCollection_AsciiString(OCCwrapCSharpPINVOKE.AIS_LengthDimension_GetDisplayUnits(swigCPtr), true);
  }

  public override TCollection_AsciiString GetModelUnits() {
    return new TCollection_AsciiString(OCCwrapCSharpPINVOKE.AIS_LengthDimension_GetModelUnits(swigCPtr), true);
  }

  /// <summary>
  /// Only the string's native pointer is passed, so the units string crosses as an existing
  /// TCollection_AsciiString and not as a managed string.
  /// </summary>
  public override void SetDisplayUnits(TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetDisplayUnits(swigCPtr, TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetModelUnits(TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetModelUnits(swigCPtr, TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base setter. The point's native pointer is passed, and any error raised for the
  /// position is rethrown here.
  /// </summary>
  public override void SetTextPosition(gp_Pnt theTextPos) {
    OCCwrapCSharpPINVOKE.AIS_LengthDimension_SetTextPosition(swigCPtr, gp_Pnt.getCPtr(theTextPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp_Pnt GetTextPosition() {
    return new gp_Pnt(OCCwrapCSharpPINVOKE.AIS_LengthDimension_GetTextPosition(swigCPtr), true);
  }

  static public string get_type_name() {
    return OCCwrapCSharpPINVOKE.AIS_LengthDimension_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast and wraps the result as an owning AIS_LengthDimension before the
  /// pending-error check runs.
  /// </summary>
  public new static AIS_LengthDimension DownCast(Standard_Transient T) {
    AIS_LengthDimension ret = new AIS_LengthDimension(OCCwrapCSharpPINVOKE.AIS_LengthDimension_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
