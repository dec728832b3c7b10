/*
 * Wraps a native two-dimensional axis placement, made of a location point and a direction, in a
 * managed class. Each instance method forwards to an OCCwrapCSharpPINVOKE entry point through the
 * inherited swigCPtr handle. Constructors and calls that return values wrap their native result
 * with ownership. Calls that take managed arguments then check the pending-exception slot and
 * rethrow from there.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Geom2d_AxisPlacement : Geom2d_Geometry {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells Dispose whether it may delete it. The
  /// handle is stored by the base class, which is why Dispose reads swigCPtr without declaring it.
  /// </summary>
  internal Geom2d_AxisPlacement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock stops two threads from both deleting. The owned flag is cleared before the delete
  /// call, and the handle is then zeroed, so a repeated Dispose skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom2d_AxisPlacement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If the native constructor reported an error, the pending exception is thrown here, after the
  /// owning wrapper already exists.
  /// </summary>
  public Geom2d_AxisPlacement(gp.gp_Ax2d A) : this(OCCwrapCSharpPINVOKE.new_Geom2d_AxisPlacement__SWIG_0(gp.gp_Ax2d.getCPtr(A)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_AxisPlacement(gp.gp_Pnt2d P, gp.gp_Dir2d V) : this(OCCwrapCSharpPINVOKE.new_Geom2d_AxisPlacement__SWIG_1(gp.gp_Pnt2d.getCPtr(P), gp.gp_Dir2d.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverse changes this object in place, while Reversed returns a new owned wrapper instead.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Reverse(swigCPtr);
  }

  public Geom2d_AxisPlacement Reversed() {
    return new Geom2d_AxisPlacement(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Reversed(swigCPtr), true);
  }

  public void SetAxis(gp.gp_Ax2d A) {
    OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetAxis(swigCPtr, gp.gp_Ax2d.getCPtr(A));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp.gp_Dir2d V) {
    OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetDirection(swigCPtr, gp.gp_Dir2d.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp.gp_Pnt2d P) {
    OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_SetLocation(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Angle(Geom2d_AxisPlacement Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Angle(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ax2d, Direction and Location each wrap the returned pointer with ownership, so the caller must
  /// dispose the result.
  /// </summary>
  public gp.gp_Ax2d Ax2d() {
    return new gp.gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Ax2d(swigCPtr), true);
  }

  public gp.gp_Dir2d Direction() {
    return new gp.gp_Dir2d(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Direction(swigCPtr), true);
  }

  public gp.gp_Pnt2d Location() {
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Location(swigCPtr), true);
  }

  public override void Transform(gp.gp_Trsf2d T) {
    OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a plain Geom2d_Geometry, so callers see only that type's members on the
  /// result.
  /// </summary>
  public override Geom2d_Geometry Copy() {
    return new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_Copy(swigCPtr), true);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_get_type_name();
  }

  public static Geom2d_AxisPlacement DownCast(Standard.Standard_Transient T) {
    Geom2d_AxisPlacement ret = new Geom2d_AxisPlacement(OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
