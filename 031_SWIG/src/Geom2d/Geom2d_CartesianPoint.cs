/*
 * Wraps a native two-dimensional Cartesian point held through the inherited swigCPtr handle, and
 * forwards each operation to an entry in SWIG.OCCwrapCSharpPINVOKE. Public constructors create the
 * native point and make the wrapper its owner. Dispose deletes the native point once and then runs
 * the base Dispose chain. Calls that pass wrapped objects, and Coord, check SWIG's
 * pending-exception slot after the native call returns, so a native error is thrown as a managed
 * exception.
 */
namespace Geom2d {
public class Geom2d_CartesianPoint : Geom2d_Point {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether a later Dispose deletes it, and
  /// both values go straight to the base.
  /// </summary>
  internal Geom2d_CartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete and the handle is zeroed after it. A repeated
          // Dispose, and each base Dispose in the chain that tests the same handle, therefore
          // skips deletion.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_CartesianPoint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom2d_CartesianPoint(gp.gp_Pnt2d P) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_CartesianPoint__SWIG_0(gp.gp_Pnt2d.getCPtr(P)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_CartesianPoint(double X, double Y) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_CartesianPoint__SWIG_1(X, Y), true) {
  }

  public void SetCoord(double X, double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetCoord(swigCPtr, X, Y);
  }

  public void SetPnt2d(gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetPnt2d(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double X) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_SetY(swigCPtr, Y);
  }

  /// <summary>
  /// X and Y are passed by reference to the native call, which writes the coordinates into them.
  /// </summary>
  public override void Coord(ref double X, ref double Y) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_Coord(swigCPtr, ref X, ref Y);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override gp.gp_Pnt2d Pnt2d() {
    // The returned wrapper owns the native point it receives, so disposing it deletes that object.
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_Pnt2d(swigCPtr), true);
  }

  public override double X() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_X(swigCPtr);
  }

  public override double Y() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_Y(swigCPtr);
  }

  public override void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Geom2d_Geometry Copy() {
    // The copy is wrapped with the static type Geom2d_Geometry, not Geom2d_CartesianPoint, and the
    // returned wrapper owns it.
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_Copy(swigCPtr), true);
  }

        public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_get_type_name();
}

        public static new Geom2d_CartesianPoint DownCast(Standard.Standard_Transient T) {
            // The native down-cast result is wrapped as owned first. The pending-exception check
            // runs only after that wrapper exists.
            Geom2d_CartesianPoint ret = new Geom2d_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.Geom2d_CartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
