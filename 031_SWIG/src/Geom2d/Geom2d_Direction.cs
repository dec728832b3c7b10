/*
 * Wraps a native two-dimensional direction derived from Geom2d_Vector. It provides coordinate
 * setters, access to its gp_Dir2d value, and overrides of the vector's magnitude, cross product,
 * transform and copy members. Constructors create the native object and make the wrapper its
 * owner. Dispose deletes the native object through the direction-specific entry and zeroes the
 * inherited handle before passing on to the Geom2d_Vector chain.
 */
namespace Geom2d {
public class Geom2d_Direction : Geom2d_Vector {
  internal Geom2d_Direction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Direction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// No pending-exception check follows this native call, unlike the gp_Dir2d overload below.
  /// </summary>
  public Geom2d_Direction(double X, double Y) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Direction__SWIG_0(X, Y), true) {
  }

  public Geom2d_Direction(gp.gp_Dir2d V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Direction__SWIG_1(gp.gp_Dir2d.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double X, double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetCoord(swigCPtr, X, Y);
  }

  public void SetDir2d(gp.gp_Dir2d V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetDir2d(swigCPtr, gp.gp_Dir2d.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SetY(swigCPtr, Y);
  }

  public gp.gp_Dir2d Dir2d() {
    // Returns a new gp_Dir2d wrapper that owns the native value it receives, so each call creates
    // another wrapper to dispose.
    return new gp.gp_Dir2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Dir2d(swigCPtr), true);
  }

  public override double Magnitude() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Magnitude(swigCPtr);
  }

  public override double SquareMagnitude() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_SquareMagnitude(swigCPtr);
  }

  public override double Crossed(Geom2d_Vector Other) {
    // Other is passed through its Standard_Transient pointer, so any Geom2d_Vector wrapper is
    // accepted. The result is held in ret until the pending-exception check passes.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Crossed(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom2d_Geometry Copy() {
    // The copy is wrapped with the static type Geom2d_Geometry, not Geom2d_Direction, and the
    // returned wrapper owns it.
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_Copy(swigCPtr), true);
  }

        public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_get_type_name();
}

        public static new Geom2d_Direction DownCast(Standard.Standard_Transient T) {
            // The native down-cast result is wrapped as owned before the pending-exception check
            // runs.
            Geom2d_Direction ret = new Geom2d_Direction(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Direction_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
