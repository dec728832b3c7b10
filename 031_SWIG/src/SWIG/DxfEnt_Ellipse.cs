/*
 * Exposes a native ellipse entity to .NET, forwarding each get and set to an OCCwrapCSharpPINVOKE
 * function along with the wrapped pointer. The center point travels as a gp_Pnt, while the major
 * axis and the extrusion direction travel as gp_XYZ. Each of these getters wraps the pointer it
 * gets back with ownership set to true. The ratio and the start and end parameters are plain
 * doubles passed straight through. Dispose deletes the native ellipse only if this wrapper owns
 * it, then calls the base Dispose.
 */
namespace SWIG {
public class DxfEnt_Ellipse : DxfSection_Entity {
  internal DxfEnt_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed after it, so
  /// repeated calls never delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Ellipse(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Ellipse() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Ellipse(), true) {
  }

  /// <summary>
  /// The center point uses gp_Pnt, unlike the gp_XYZ used for the axis and the direction, so
  /// SetCenterPoint likewise takes a gp_Pnt.
  /// </summary>
  public gp.gp_Pnt GetCenterPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetCenterPoint(swigCPtr), true);
    return ret;
  }

  public void SetCenterPoint(gp.gp_Pnt aCenterPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetCenterPoint(swigCPtr, gp.gp_Pnt.getCPtr(aCenterPoint));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetMajorAxis() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetMajorAxis(swigCPtr), true);
    return ret;
  }

  public void SetMajorAxis(gp.gp_XYZ aMajorAxis) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetMajorAxis(swigCPtr, gp.gp_XYZ.getCPtr(aMajorAxis));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetRatio() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The ratio is forwarded unchanged, with no range check on the .NET side.
  /// </summary>
  public void SetRatio(double aRatio) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetRatio(swigCPtr, aRatio);
  }

  public double GetStartParameter() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetStartParameter(swigCPtr);
    return ret;
  }

  public void SetStartParameter(double aStartParameter) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetStartParameter(swigCPtr, aStartParameter);
  }

  public double GetEndParameter() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_GetEndParameter(swigCPtr);
    return ret;
  }

  public void SetEndParameter(double aEndParameter) {
    OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_SetEndParameter(swigCPtr, aEndParameter);
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_get_type_name();
    return ret;
  }

  /// <summary>
  /// Never returns null, because any pointer from the native down-cast, including a zero one, is
  /// wrapped in a new owning object.
  /// </summary>
  public static DxfEnt_Ellipse DownCast(Standard.Standard_Transient T) {
    DxfEnt_Ellipse ret = new DxfEnt_Ellipse(OCCwrapCSharpPINVOKE.DxfEnt_Ellipse_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
