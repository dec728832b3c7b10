/*
 * Wraps a native vector object through P/Invoke. Each method passes this wrapper's swigCPtr
 * handle, plus the handles of its arguments, to a native entry point. Where the native side can
 * record an error, the method checks SWIGPendingException afterwards and rethrows that error as a
 * .NET exception. Methods named with an -ed ending build a new wrapper that owns the returned
 * native pointer, while the other methods change the native object in place. Dispose deletes the
 * native object at most once and then chains to the base Dispose.
 */
namespace Geom {

using System;
using System.Runtime.InteropServices;

public class Geom_VectorWithMagnitude : Geom_Vector {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is forwarded to the base constructor and decides
  /// whether Dispose later deletes that pointer.
  /// </summary>
  internal Geom_VectorWithMagnitude(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock plus clearing swigCMemOwn before the delete make a repeated call skip the native
  /// delete. Resetting the handle to zero means later calls through this wrapper pass a null native
  /// pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_Geom_VectorWithMagnitude(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The base class's Dispose runs last and inside the same lock, so this class's own release
      // always happens first.
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native object from V's handle and takes ownership of it. The pending-exception
  /// check surfaces any error the native constructor recorded.
  /// </summary>
  public Geom_VectorWithMagnitude(gp.gp_Vec V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_0(gp.gp_Vec.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the three components directly; unlike the other two constructors, no pending-exception
  /// check follows this one.
  /// </summary>
  public Geom_VectorWithMagnitude(double X, double Y, double Z) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_1(X, Y, Z), true) {
  }

  /// <summary>
  /// Builds the native object from the handles of P1 and P2 and takes ownership of the result.
  /// </summary>
  public Geom_VectorWithMagnitude(gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_VectorWithMagnitude__SWIG_2(gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites all three components of the native object in place; no pending-exception check
  /// follows.
  /// </summary>
  public void SetCoord(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetCoord(swigCPtr, X, Y, Z);
  }

  public void SetVec(gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetVec(swigCPtr, gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetY(swigCPtr, Y);
  }

  public void SetZ(double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SetZ(swigCPtr, Z);
  }

  /// <summary>
  /// Computed by the native object on each call; nothing is cached on the .NET side.
  /// </summary>
  public override double Magnitude() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Magnitude(swigCPtr);
    return ret;
  }

  public override double SquareMagnitude() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_SquareMagnitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Other is passed through Standard_Transient.getCPtr, so any wrapper derived from Geom_Vector
  /// supplies its handle here. The native object is modified in place.
  /// </summary>
  public void Add(Geom_Vector Other) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Add(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the native result, so disposing it, or letting it be finalized,
  /// deletes that result.
  /// </summary>
  public Geom_VectorWithMagnitude Added(Geom_Vector Other) {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Added(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Cross(Geom_Vector Other) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Cross(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as the base type Geom_Vector, not as this class. Use DownCast to get
  /// back a Geom_VectorWithMagnitude.
  /// </summary>
  public override Geom_Vector Crossed(Geom_Vector Other) {
    Geom_Vector ret = new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Crossed(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void CrossCross(Geom_Vector V1, Geom_Vector V2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_CrossCross(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two operands, both passed by handle; as with Crossed, the result comes back wrapped as
  /// Geom_Vector.
  /// </summary>
  public override Geom_Vector CrossCrossed(Geom_Vector V1, Geom_Vector V2) {
    Geom_Vector ret = new Geom_Vector(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_CrossCrossed(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divides in place with no pending-exception check, so any native error for the given Scalar,
  /// such as zero, is not rethrown here.
  /// </summary>
  public void Divide(double Scalar) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Divide(swigCPtr, Scalar);
  }

  /// <summary>
  /// Returns a new owning wrapper; like Divide, it has no pending-exception check.
  /// </summary>
  public Geom_VectorWithMagnitude Divided(double Scalar) {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Divided(swigCPtr, Scalar), true);
    return ret;
  }

  public Geom_VectorWithMagnitude Multiplied(double Scalar) {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Multiplied(swigCPtr, Scalar), true);
    return ret;
  }

  public void Multiply(double Scalar) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Multiply(swigCPtr, Scalar);
  }

  /// <summary>
  /// Normalize changes this object in place, while Normalized returns a new owning wrapper; neither
  /// checks for a pending exception.
  /// </summary>
  public void Normalize() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Normalize(swigCPtr);
  }

  public Geom_VectorWithMagnitude Normalized() {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Normalized(swigCPtr), true);
    return ret;
  }

  public void Subtract(Geom_Vector Other) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Subtract(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Added: an owning wrapper is built first, then any pending native error is
  /// rethrown.
  /// </summary>
  public Geom_VectorWithMagnitude Subtracted(Geom_Vector Other) {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Subtracted(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its gp_Trsf handle, and the native object is transformed in place.
  /// </summary>
  public override void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as Geom_Geometry and owns its native pointer. Pass it to DownCast to
  /// recover the vector type.
  /// </summary>
  public override Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is passed; the string comes straight from the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_get_type_name();
    return ret;
  }

  /// <summary>
  /// T's handle is taken through Standard_Transient.getCPtr, so any transient wrapper can be passed
  /// in. The new wrapper claims ownership of the pointer returned by the native downcast.
  /// </summary>
  public static Geom_VectorWithMagnitude DownCast(Standard.Standard_Transient T) {
    Geom_VectorWithMagnitude ret = new Geom_VectorWithMagnitude(SWIG.OCCwrapCSharpPINVOKE.Geom_VectorWithMagnitude_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
