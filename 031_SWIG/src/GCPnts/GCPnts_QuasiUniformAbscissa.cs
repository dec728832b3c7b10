using System;
using System.Runtime.InteropServices;

namespace GCPnts {

/**
 * A framework to compute a quasi-uniform sampling with a given number of points.
 * Quasi-uniform means that the length of each resulting arc shall be within the given tolerance lower or greater than the average arc length. The sampling parameter is given by a curve adaptor and the quasi-uniform sampling is made between parameter U1 and parameter U2 given by the user or by the bounds of the curve.
 */
public class GCPnts_QuasiUniformAbscissa : IDisposable {
  /// <summary>
  /// The computed parameters live in native memory behind this handle and are gone after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GCPnts_QuasiUniformAbscissa(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GCPnts_QuasiUniformAbscissa(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for borrowed pointers, so their native owner is not collected first.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(GCPnts_QuasiUniformAbscissa obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_QuasiUniformAbscissa() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: ownership is cleared before the native delete and the handle is
  /// zeroed after it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformAbscissa(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  

/// <summary>
/// Empty sampler: Initialize must be called before NbPoints or Parameter return anything useful.
/// </summary>
public GCPnts_QuasiUniformAbscissa() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_0(), true) {
}
 

/**
 * Quasy-uniform abcissa on <NbPoints> between the bounds of the curve.
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Construction shall fail if <NbPoints> is <= 1.
 */
public GCPnts_QuasiUniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints), true) {
  // NbPoints at or below 1 makes the computation fail, shown by IsDone, not by an exception.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * additionnal   point given by its parameter.
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Construction shall fail if <NbPoints> is <= 1.
 * @param[in] U1        The parameter on the curve where the sampling starts. Construction shall fail if <U1> is outside the curve bounds.
 * @param[in] U2        The parameter on the curve where the sampling ends. Construction shall fail if <U2> is outside the curve bounds. Construction shall fail if <U1> = <U2>. Nevertheless the sampling is possible with <U1> > <U2>.
 */
public GCPnts_QuasiUniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2), true) {
  // U1 greater than U2 samples backwards; U1 equal to U2 fails.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasy-uniform abcissa on <NbPoints> between the bounds of the curve.
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Initialization shall fail if <NbPoints> is <= 1.
 */
public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints) {
  // Re-initialising replaces the earlier sampling, so parameters read before this call become out
  // of date.
  SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_0(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasi-uniform in [U1, U2].
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Initialization shall fail if <NbPoints> is <= 1.
 * @param[in] U1        The parameter on the curve where the sampling starts. Initialization shall fail if <U1> is outside the curve bounds.
 * @param[in] U2        The parameter on the curve where the sampling ends. Initialization shall fail if <U2> is outside the curve bounds. Construction shall fail if <U1> = <U2>. Nevertheless the sampling is possible with <U1> > <U2>.
 */
public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) {
  // With NbPoints = 3 on [0, 2] of a unit-speed line the parameters are 0, 1 and 2.
  SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_1(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasy-uniform abcissa on <NbPoints> between the bounds of the curve.
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Construction shall fail if <NbPoints> is <= 1.
 */
public GCPnts_QuasiUniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints), true) {
  // Planar form; the sampling covers the whole parameter range of the curve.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasi-uniform in [U1, U2].
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Construction shall fail if <NbPoints> is <= 1.
 * @param[in] U1        The parameter on the curve where the sampling starts. Construction shall fail if <U1> is outside the curve bounds.
 * @param[in] U2        The parameter on the curve where the sampling ends. Construction shall fail if <U2> is outside the curve bounds. Construction shall fail if <U1> = <U2>. Nevertheless the sampling is possible with <U1> > <U2>.
 */
public GCPnts_QuasiUniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2), true) {
  // Planar form over [U1, U2]; both bounds must lie within the curve.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasy-uniform abcissa on <NbPoints> between the bounds of the curve.
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Initialization shall fail if <NbPoints> is <= 1.
 */
public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) {
  // Reuses this native object; no new handle is allocated.
  SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_2(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Quasi-uniform in [U1, U2].
 * @param[in] C         The curve adaptor on which the operation is done.
 * @param[in] NbPoints  The sampling parameter. Initialization shall fail if <NbPoints> is <= 1.
 * @param[in] U1        The parameter on the curve where the sampling starts. Initialization shall fail if <U1> is outside the curve bounds.
 * @param[in] U2        The parameter on the curve where the sampling ends. Initialization shall fail if <U2> is outside the curve bounds. Construction shall fail if <U1> = <U2>. Nevertheless the sampling is possible with <U1> > <U2>.
 */
public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) {
  // Planar form of re-initialising over [U1, U2].
  SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_3(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * True if the operation succeded.
 * False if:
 * <ucode>              NbPoints is less or equal to 1.</ucode>
 * <ucode>              {(Ui = Uf) or {Ui>Uf and Sameorient}}.</ucode>
 * <ucode>              {(Ui != Uf) and {Ui>Uf and not Sameorient}}.</ucode>
 * <ucode>              The curve turns too fast such that there is not enough point to locate all in [U1,U2].</ucode>
 */
public bool IsDone() {
  // Check this before NbPoints and Parameter; a curve that turns too fast can also make it false.
  bool ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_IsDone(swigCPtr);
  return ret;
}


/**
 * returns the number of element computed
 */
public int NbPoints() {
  // Equals the requested count when the computation succeeded.
  int ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_NbPoints(swigCPtr);
  return ret;
}


/**
 * Returns the parameter of the <Index> point.
 * No check is done on the validity of <Index> except
 * the call to Standard_RangeError if Index==0 or Index > nbp
 * @param[in] Index  The index of the parameter required, which is the parameteric value of a point at a distance <Index>/<NbPoints>. Raises RangeError if <Index> is outside the bounds 1.. NbPoints.
 * Returns the computed parameter.
 */
public double Parameter(int Index) {
  // Index is 1-based, from 1 to NbPoints; 0 or a larger index raises a native range error, which
  // is not checked for here.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Parameter(swigCPtr, Index);
  return ret;
}
}

}
