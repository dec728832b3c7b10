/*
 * Wraps a native loop defined by a list of cartesian points. The point list travels as an opaque
 * array pointer wrapper. Init sets it along with a name, SetPolygon replaces it, Polygon returns
 * the array, and NbPolygon and PolygonValue read the count and single points.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_PolyLoop : StepShape_Loop {
  internal StepShape_PolyLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_PolyLoop(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_PolyLoop() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_PolyLoop(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint aPolygon) {
    // The array wrapper contributes only its raw handle, and this class keeps no field that refers
    // to the C# array object.
    SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint.getCPtr(aPolygon));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPolygon(SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint aPolygon) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_SetPolygon(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint.getCPtr(aPolygon));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint Polygon() {
    // Each call gives a new wrapper, marked as owning, around the array pointer the native call
    // returns.
    SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint ret = new SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_Polygon(swigCPtr), true);
    return ret;
  }

  public StepGeom.StepGeom_CartesianPoint PolygonValue(int num) {
    // num is passed through unchanged with no range check here, and the point comes back in a new
    // owning StepGeom_CartesianPoint wrapper.
    StepGeom.StepGeom_CartesianPoint ret = new StepGeom.StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_PolygonValue(swigCPtr, num), true);
    return ret;
  }

  public int NbPolygon() {
    // Use this with PolygonValue to walk the points; the count is read from the native object on
    // every call.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_NbPolygon(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_get_type_name();
  }

  public new static StepShape_PolyLoop DownCast(Standard.Standard_Transient T) {
    StepShape_PolyLoop ret = new StepShape_PolyLoop(SWIG.OCCwrapCSharpPINVOKE.StepShape_PolyLoop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
