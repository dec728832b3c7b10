/*
 * Wraps a native polyhedron sampled over a surface adaptor and forwards each method to
 * SWIG.OCCwrapCSharpPINVOKE using the pointer in swigCPtr. One constructor takes division counts
 * nbdU and nbdV with parameter bounds, and the other takes explicit arrays of U and V parameters.
 * Callers then query triangles, points, per-triangle plane data and containment, neighbour lookups
 * and bounding boxes. Methods that return geometry either create a new owning wrapper or write
 * into an object the caller passes in. Ownership decides whether Dispose deletes the native
 * polyhedron, and CRef with MakeCopy offers shared or copied access.
 */
using Bnd;
using gp;

using System;
using System.Runtime.InteropServices;

namespace IntCurveSurface {
public class IntCurveSurface_ThePolyhedronOfHInter : IDisposable {
  /// <summary>
  /// Native polyhedron address. It is reset to a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native polyhedron. It is cleared before the delete, so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the parent object stays reachable while this wrapper is
  /// in use.
  /// </summary>
  protected object swigParent;

  internal IntCurveSurface_ThePolyhedronOfHInter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntCurveSurface_ThePolyhedronOfHInter(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps null to a zero handle, so null can be passed through to native calls.
  /// </summary>
  internal static HandleRef getCPtr(IntCurveSurface_ThePolyhedronOfHInter obj) {
    if (obj != null)
      return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IntCurveSurface_ThePolyhedronOfHInter() {
    Dispose();
  }

  /// <summary>
  /// The lock plus the zero-handle check make Dispose idempotent, whether it comes from user code
  /// or from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
      SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_ThePolyhedronOfHInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Surface is converted through Standard_Transient.getCPtr. A pending native error is rethrown
  /// only after the returned pointer has been wrapped as owned.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter(Adaptor3d.Adaptor3d_HSurface Surface, int nbdU, int nbdV, double U1, double V1, double U2, double V2) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_0(Standard.Standard_Transient.getCPtr(Surface), nbdU, nbdV, U1, V1, U2, V2), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upars and Vpars are passed by native pointer. Their managed wrappers are not held by this
  /// polyhedron.
  /// </summary>
  public IntCurveSurface_ThePolyhedronOfHInter(Adaptor3d.Adaptor3d_HSurface Surface, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Upars, SWIG.SWIGTYPE_p_TColStd_Array1OfReal Vpars) : this(SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_1(Standard.Standard_Transient.getCPtr(Surface), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Upars), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(Vpars)), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native Destroy without touching swigCPtr or the ownership flag, so a later
  /// Dispose still deletes the native object.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Destroy(swigCPtr);
  }

  /// <summary>
  /// Setter overload, told apart from the getter further down only by its double argument.
  /// </summary>
  public void DeflectionOverEstimation(double flec) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_0(swigCPtr, flec);
  }

  public double DeflectionOnTriangle(Adaptor3d.Adaptor3d_HSurface Surface, int Index) {
  double tmpRet = SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOnTriangle(swigCPtr, Standard.Standard_Transient.getCPtr(Surface), Index);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return tmpRet;
}

  /// <summary>
  /// nbdu and nbdv are overwritten with the native division counts.
  /// </summary>
  public void Size(ref int nbdu, ref int nbdv) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Size(swigCPtr, ref nbdu, ref nbdv);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbTriangles() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_NbTriangles(swigCPtr);
}

  /// <summary>
  /// P1, P2 and P3 receive the three point indices of triangle Index.
  /// </summary>
  public void Triangle(int Index, ref int P1, ref int P2, ref int P3) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Triangle(swigCPtr, Index, ref P1, ref P2, ref P3);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native integer result, and also fills TriCon and OtherP through ref.
  /// </summary>
  public int TriConnex(int Triang, int Pivot, int Pedge, ref int TriCon, ref int OtherP) {
  int tmpRet = SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_TriConnex(swigCPtr, Triang, Pivot, Pedge, ref TriCon, ref OtherP);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return tmpRet;
}

  public int NbPoints() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_NbPoints(swigCPtr);
}

  /// <summary>
  /// Passes thePnt by native pointer together with the row and column lig, col and the parameters U
  /// and V. Nothing is returned to managed code.
  /// </summary>
  public void Point(gp_Pnt thePnt, int lig, int col, double U, double V) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_0(swigCPtr, gp_Pnt.getCPtr(thePnt), lig, col, U, V);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point and fills U and V for the same Index.
  /// </summary>
  public gp_Pnt Point(int Index, ref double U, ref double V) {
    gp_Pnt tmpRet =  new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_1(swigCPtr, Index, ref U, ref V), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Same lookup without the parameters. The point is a new owning wrapper.
  /// </summary>
  public gp_Pnt Point(int Index) {
    return new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_2(swigCPtr, Index), true);
  }

  /// <summary>
  /// P is not reassigned. The native call writes into the existing object behind it.
  /// </summary>
  public void Point(int Index, ref gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_3(swigCPtr, Index, gp_Pnt.getCPtr(P));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned box is wrapped with ownership true, so it is independent of the polyhedron.
  /// </summary>
  public Bnd_Box Bounding() {
    return new Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Bounding(swigCPtr), true);
  }

  public void FillBounding() {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_FillBounding(swigCPtr);
  }

  /// <summary>
  /// Wrapped with ownership false, unlike Bounding, so disposing the result does not ask for the
  /// native handle to be deleted.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox ComponentsBounding() {
    return new SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_ComponentsBounding(swigCPtr), false);
  }

  public double DeflectionOverEstimation() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_1(swigCPtr);
}

  /// <summary>
  /// NormalVector is written in place through its native pointer, and PolarDistance is overwritten.
  /// </summary>
  public void PlaneEquation(int Triang, ref gp_XYZ NormalVector, ref double PolarDistance) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_PlaneEquation(swigCPtr, Triang, gp_XYZ.getCPtr(NormalVector), ref PolarDistance);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contain(int Triang, gp_Pnt ThePnt) {
  bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Contain(swigCPtr, Triang, gp_Pnt.getCPtr(ThePnt));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return tmpRet;
}

  /// <summary>
  /// U and V receive the parameters of point Index.
  /// </summary>
  public void Parameters(int Index, ref double U, ref double V) {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Parameters(swigCPtr, Index, ref U, ref V);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOnBound(int Index1, int Index2) {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_IsOnBound(swigCPtr, Index1, Index2);
}

  public double GetBorderDeflection() {
  return SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_GetBorderDeflection(swigCPtr);
}

  public void Dump() {
    SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_Dump(swigCPtr);
  }

 
  public struct CRef {

    public IntCurveSurface_ThePolyhedronOfHInter Ptr;

    public CRef(IntCurveSurface_ThePolyhedronOfHInter ptr) {
      Ptr = ptr;
    }

    public IntCurveSurface_ThePolyhedronOfHInter AsReference() {
      return Ptr;
    }

    public IntCurveSurface_ThePolyhedronOfHInter AsCopy() {
      return Ptr.MakeCopy();
    }
  }
/// <summary>
/// The copy is wrapped with ownership true, so disposing it leaves this polyhedron intact.
/// </summary>
public IntCurveSurface_ThePolyhedronOfHInter MakeCopy() {
    return new IntCurveSurface_ThePolyhedronOfHInter(SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_ThePolyhedronOfHInter_MakeCopy(swigCPtr), true);
  }
}
}
