/*
 * Wraps a native point geometry, forwarding each call with the handle in swigCPtr to
 * SWIG.OCCwrapCSharpPINVOKE. Dispose deletes the native point only when this wrapper owns it, then
 * zeroes the handle. Coordinate readers are virtual so derived wrappers can override them, while
 * the distance helpers take another point and rethrow any pending native exception.
 */
namespace Geom {
  using System;
  using System.Runtime.InteropServices;
  
  public class Geom_Point : Geom_Geometry {
    internal Geom_Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    public override void Dispose() {
      lock(this) {
        // A zero handle means already disposed; clearing swigCMemOwn before the delete keeps the
        // native object from being deleted twice.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Point(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// The three coordinates are written into the caller's variables by the native call.
    /// </summary>
    public virtual void Coord(ref double X, ref double Y, ref double Z) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Coord(swigCPtr, ref X, ref Y, ref Z);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned gp_Pnt wrapper owns its native object and deletes it when disposed.
    /// </summary>
    public virtual gp.gp_Pnt Pnt() {
      gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Pnt(swigCPtr), true);
      return ret;
    }

    public virtual double X() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Point_X(swigCPtr);
      return ret;
    }

    public virtual double Y() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Y(swigCPtr);
      return ret;
    }

    public virtual double Z() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Z(swigCPtr);
      return ret;
    }

    public double Distance(Geom_Point Other) {
      // Other is converted through Standard_Transient.getCPtr, which accepts it because Geom_Point
      // derives from Standard_Transient.
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Point_Distance(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the squared distance: for points (0,0,0) and (3,4,0), Distance gives 5 and
    /// SquareDistance gives 25.
    /// </summary>
    public double SquareDistance(Geom_Point Other) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Point_SquareDistance(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Point_get_type_name();
  }
  
  /// <summary>
  /// T is passed as its native pointer; the resulting wrapper owns the native object it receives.
  /// </summary>
  public static new Geom_Point DownCast(Standard.Standard_Transient T) {
    Geom_Point ret = new Geom_Point(SWIG.OCCwrapCSharpPINVOKE.Geom_Point_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  }

}
