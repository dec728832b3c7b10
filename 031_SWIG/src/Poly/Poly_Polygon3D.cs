/*
 * Wraps a native 3D polygon made of points and, optionally, one real parameter per point,
 * inheriting handle and ownership state from MMgt_TShared. Its two constructors create an owned
 * native object from either the nodes alone or the nodes plus parameters, then rethrow any pending
 * native error. Copy and DownCast return owning wrappers. Nodes, Parameters and ChangeParameters
 * return non-owning views into this polygon's data, so disposing them frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_Polygon3D : MMgt.MMgt_TShared {
  internal Poly_Polygon3D(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete call means a finalizer run after an explicit Dispose
        // skips the native delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Polygon3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base Dispose runs last, after this wrapper's handle has already been zeroed.
      base.Dispose();
    }
  }

  public Poly_Polygon3D(TColgp.TColgp_Array1OfPnt Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_0(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameters array is passed as an untyped SWIG pointer. No C# check ties its length to the
  /// number of nodes.
  /// </summary>
  public Poly_Polygon3D(TColgp.TColgp_Array1OfPnt Nodes, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a separate native object owned by the new wrapper, so it must be disposed
  /// independently of this polygon.
  /// </summary>
  public virtual Poly_Polygon3D Copy() {
    return new Poly_Polygon3D(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Copy(swigCPtr), true);
  }

  public double Deflection() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_0(swigCPtr);
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_NbNodes(swigCPtr);
  }

  public TColgp.TColgp_Array1OfPnt Nodes() {
    return new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Nodes(swigCPtr), false);
  }

  /// <summary>
  /// HasParameters is the check to make before reading Parameters, since that array exists only
  /// when the polygon was built with one.
  /// </summary>
  public bool HasParameters() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_HasParameters(swigCPtr);
  }

  /// <summary>
  /// Parameters and ChangeParameters both return non-owning views, so their lifetime is bounded by
  /// this polygon rather than by the returned wrappers.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters() {
    return new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Parameters(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TColStd_Array1OfReal ChangeParameters() {
    return new SWIG.SWIGTYPE_p_TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_ChangeParameters(swigCPtr), false);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_get_type_name();
  }

  /// <summary>
  /// The wrapper owns the returned pointer. Any native cast error is rethrown after the wrapper is
  /// created.
  /// </summary>
  public new static Poly_Polygon3D DownCast(Standard.Standard_Transient T) {
    Poly_Polygon3D ret = new Poly_Polygon3D(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
