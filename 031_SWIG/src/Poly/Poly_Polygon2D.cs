/*
 * Wraps a native 2D polygon built from an array of 2D points, inheriting the pointer and ownership
 * fields from MMgt_TShared. Dispose deletes the native polygon only when owned, zeroes the handle,
 * and then runs the base Dispose. Nodes hands back a non-owning view of the point array, while
 * DownCast wraps whatever pointer the native cast returns as an owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_Polygon2D : MMgt.MMgt_TShared {
  internal Poly_Polygon2D(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The zero check makes repeated Dispose calls harmless, because after the first one the
      // handle is already zero.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Polygon2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native polygon is owned by this wrapper. A native failure during construction is
  /// rethrown once the wrapper exists.
  /// </summary>
  public Poly_Polygon2D(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon2D(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Deflection() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_0(swigCPtr);
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_NbNodes(swigCPtr);
  }

  /// <summary>
  /// The returned array wrapper does not own its memory, so disposing it leaves the polygon's nodes
  /// intact.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Nodes() {
    return new SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Nodes(swigCPtr), false);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_get_type_name();
  }

  /// <summary>
  /// 'new' hides the base DownCast. A null T is passed as a zero pointer.
  /// </summary>
  public new static Poly_Polygon2D DownCast(Standard.Standard_Transient T) {
    Poly_Polygon2D ret = new Poly_Polygon2D(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
