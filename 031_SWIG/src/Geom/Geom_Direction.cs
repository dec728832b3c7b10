/*
 * Wraps a native unit-length direction that can be built from coordinates or a gp_Dir, edited one
 * coordinate at a time, crossed with other vectors, transformed and copied. It extends the vector
 * wrapper and overrides the magnitude and cross-product members with direction-specific native
 * calls, which keep the stored vector normalized. Each member hands swigCPtr to
 * OCCwrapCSharpPINVOKE and, where the native call can fail, rethrows a pending SWIG exception.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;
using SWIG;
using Geom;
using TopoDS;
using TopAbs;
using Geom2d;
using gp;
using math;
using TopLoc;
using TColGeom;
using TColGeom2d;
using TColStd;
using TopTools;
using Standard;

public class Geom_Direction : Geom_Vector {
  internal Geom_Direction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom_Direction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The coordinates need not have unit length because the native side normalizes them; for example
  /// (3, 0, 4) is stored as (0.6, 0, 0.8).
  /// </summary>
  public Geom_Direction(double X, double Y, double Z) : this(OCCwrapCSharpPINVOKE.new_Geom_Direction__SWIG_0(X, Y, Z), true) {
  }

  public Geom_Direction(gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_Geom_Direction__SWIG_1(gp_Dir.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double X, double Y, double Z) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetCoord(swigCPtr, X, Y, Z);
  }

  public void SetDir(gp_Dir V) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetDir(swigCPtr, gp_Dir.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setting one coordinate renormalizes the whole direction; for example SetX(3) on (0, 0, 1)
  /// stores about (0.9487, 0, 0.3162), which is (3, 0, 1) divided by √10.
  /// </summary>
  public void SetX(double X) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetY(swigCPtr, Y);
  }

  public void SetZ(double Z) {
    OCCwrapCSharpPINVOKE.Geom_Direction_SetZ(swigCPtr, Z);
  }

  public gp_Dir Dir() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.Geom_Direction_Dir(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// For a direction this is 1, and so is SquareMagnitude, because the stored vector is kept
  /// normalized.
  /// </summary>
  public override double Magnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Direction_Magnitude(swigCPtr);
    return ret;
  }

  public override double SquareMagnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Direction_SquareMagnitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces this direction with its normalized cross product with Other. Parallel inputs give a
  /// zero product that cannot be normalized, and that native error is rethrown here.
  /// </summary>
  public override void Cross(Geom_Vector Other) {
    OCCwrapCSharpPINVOKE.Geom_Direction_Cross(swigCPtr, Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void CrossCross(Geom_Vector V1, Geom_Vector V2) {
    OCCwrapCSharpPINVOKE.Geom_Direction_CrossCross(swigCPtr, Standard_Transient.getCPtr(V1), Standard_Transient.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves this direction unchanged and returns the product as a new owning wrapper typed
  /// Geom_Vector.
  /// </summary>
  public override Geom_Vector Crossed(Geom_Vector Other) {
    Geom_Vector ret = new Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Direction_Crossed(swigCPtr, Standard_Transient.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Geom_Vector CrossCrossed(Geom_Vector V1, Geom_Vector V2) {
    Geom_Vector ret = new Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Direction_CrossCrossed(swigCPtr, Standard_Transient.getCPtr(V1), Standard_Transient.getCPtr(V2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Transform(gp_Trsf T) {
    OCCwrapCSharpPINVOKE.Geom_Direction_Transform(swigCPtr, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a plain Geom_Geometry, so a C# cast of it to Geom_Direction fails.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(OCCwrapCSharpPINVOKE.Geom_Direction_Copy(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name()
  {
	  string ret = OCCwrapCSharpPINVOKE.Geom_Direction_get_type_name();
	  return ret;
  }
  
  /// <summary>
  /// Wraps the native downcast result in a new owning Geom_Direction; any pending native exception
  /// is thrown only after that wrapper is built.
  /// </summary>
  public new static Geom_Direction DownCast(Standard_Transient T) {
    Geom_Direction ret = new Geom_Direction(OCCwrapCSharpPINVOKE.Geom_Direction_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
