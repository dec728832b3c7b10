/*
 * Wraps a native placement defined by a location, a main direction and an X direction. It offers a
 * setter for each part and getters that return new owned copies of the axes and directions. Every
 * call goes to the P/Invoke layer with the inherited handle. The setters and Transform change the
 * native object in place and check the pending-exception slot afterwards, so native failures
 * surface as managed exceptions. Dispose follows the same chain as the other placement wrappers,
 * and only the most derived class does the delete.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_Axis2Placement : Geom_AxisPlacement {
  internal Geom_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. Zeroing swigCPtr before base.Dispose stops
  /// Geom_AxisPlacement from deleting the same native object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Axis2Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built inside the chained this(...) call, so the pending check runs only
  /// once the wrapper exists. A recorded native exception still escapes the constructor, and the
  /// caller never receives the object.
  /// </summary>
  public Geom_Axis2Placement(gp.gp_Ax2 A2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Axis2Placement__SWIG_0(gp.gp_Ax2.getCPtr(A2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Axis2Placement(gp.gp_Pnt P, gp.gp_Dir N, gp.gp_Dir Vx) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Axis2Placement__SWIG_1(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(N), gp.gp_Dir.getCPtr(Vx)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAx2(gp.gp_Ax2 A2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetAx2(swigCPtr, gp.gp_Ax2.getCPtr(A2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetDirection(gp.gp_Dir V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetDirection(swigCPtr, gp.gp_Dir.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the new direction is passed. The native side fits it to the existing main direction, and
  /// any rejection comes back through the pending-exception check. SetYDirection below works the
  /// same way.
  /// </summary>
  public void SetXDirection(gp.gp_Dir Vx) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetXDirection(swigCPtr, gp.gp_Dir.getCPtr(Vx));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYDirection(gp.gp_Dir Vy) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_SetYDirection(swigCPtr, gp.gp_Dir.getCPtr(Vy));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Ax2 Ax2() {
    return new gp.gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_Ax2(swigCPtr), true);
  }

  public gp.gp_Dir XDirection() {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_XDirection(swigCPtr), true);
  }

  public gp.gp_Dir YDirection() {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_YDirection(swigCPtr), true);
  }

  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom_Geometry Copy() {
    return new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_get_type_name();
  }

  public static Geom_Axis2Placement DownCast(Standard.Standard_Transient T) {
    Geom_Axis2Placement ret = new Geom_Axis2Placement(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
