/*
 * Wraps a native polygon whose nodes are integer indices rather than coordinates, optionally
 * paired with one real parameter per node. Like the other MMgt_TShared subclasses, it owns its
 * native object when created by a public constructor, Copy or DownCast. Dispose deletes that
 * object once and zeroes the handle. Nodes returns a non-owning view of the index array.
 * Parameters instead returns an owning wrapper around a handle value, so the two accessors must be
 * disposed differently.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_PolygonOnTriangulation : MMgt.MMgt_TShared {
  internal Poly_PolygonOnTriangulation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_PolygonOnTriangulation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The nodes are passed as an array of integers, so the polygon refers to points by index.
  /// </summary>
  public Poly_PolygonOnTriangulation(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_0(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nodes and parameters are passed as two separate native arrays. Any error the native
  /// constructor records is rethrown here.
  /// </summary>
  public Poly_PolygonOnTriangulation(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Nodes, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Parameters) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_1(SWIG.SWIGTYPE_p_TColStd_Array1OfInteger.getCPtr(Nodes), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is owned by the new wrapper and lives independently of this one.
  /// </summary>
  public virtual Poly_PolygonOnTriangulation Copy() {
    return new Poly_PolygonOnTriangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Copy(swigCPtr), true);
  }

  public double Deflection() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_0(swigCPtr);
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_NbNodes(swigCPtr);
  }

  /// <summary>
  /// Non-owning: disposing the result leaves the index array inside this polygon untouched.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_Array1OfInteger Nodes() {
    return new SWIG.SWIGTYPE_p_TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Nodes(swigCPtr), false);
  }

  public bool HasParameters() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_HasParameters(swigCPtr);
  }

  /// <summary>
  /// Unlike Nodes, this wrapper is created with ownership true. Disposing it frees the returned
  /// handle object, not this polygon.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal Parameters() {
    return new SWIG.SWIGTYPE_p_Handle_TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Parameters(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_get_type_name();
  }

  /// <summary>
  /// 'new' hides the inherited DownCast. A null T becomes a zero pointer before the native call.
  /// </summary>
  public new static Poly_PolygonOnTriangulation DownCast(Standard.Standard_Transient T) {
    Poly_PolygonOnTriangulation ret = new Poly_PolygonOnTriangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
