using System;
using System.Runtime.InteropServices;

namespace GCPnts {

/**
 * A tool used to describe any point of a curve C by its curvilinear abscissa on this curve. The point C(u), at parameter u corresponds to the point at curvilinear abscissa L on this curve, if length (C(u1), C(u)) = L. If the algorithm fails to find such a point, the indice 0 is associated to the constructed object and no exception is raised. The parameter u, where the curvilinear abscissa starts (length value null), can be given.
 */
public class GCPnts_AbscissaPoint : IDisposable {
  /// <summary>
  /// Reset to zero on disposal; the disposed state is recognised only by this zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GCPnts_AbscissaPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GCPnts_AbscissaPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for borrowed pointers, so the native owner stays alive as long as this
    // wrapper.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(GCPnts_AbscissaPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_AbscissaPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and a finalizer or another thread from both reaching the
  /// native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose never frees the native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_AbscissaPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }
  
/**
 * Computes the length of a curve. .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor3d.Adaptor3d_Curve C) {
  // Static: no wrapper object is created, so nothing needs disposing; native errors still surface
  // through the pending check.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_0(Adaptor3d.Adaptor3d_Curve.getCPtr(C));
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve. .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor2d.Adaptor2d_Curve2d C) {
  // Same computation for a planar curve; the adaptor handle must be valid for the whole call.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_1(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C));
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve with a tolerance .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor3d.Adaptor3d_Curve C, double Tol) {
  // Tol bounds the accuracy of the length; a smaller value makes the estimate finer at more cost.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Tol);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve with a tolerance .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor2d.Adaptor2d_Curve2d C, double Tol) {
  // Planar counterpart of the tolerance form; a failure is rethrown here, not returned as a
  // special value.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Tol);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve between two values.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor3d.Adaptor3d_Curve C, double U1, double U2) {
  // Length between parameters U1 and U2 only. For a straight line with unit direction, U1 = 0 and
  // U2 = 5 give 5.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_4(Adaptor3d.Adaptor3d_Curve.getCPtr(C), U1, U2);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve between two values.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor2d.Adaptor2d_Curve2d C, double U1, double U2) {
  // Planar counterpart of the bounded form; the adaptor handle must remain valid during the call.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_5(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), U1, U2);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve between two values with the given tolerance
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor3d.Adaptor3d_Curve C, double U1, double U2, double Tol) {
  // Combines bounds and tolerance; a native failure is rethrown below before any value returns.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C), U1, U2, Tol);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/**
 * Computes the length of a curve between two values with the given tolerance
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 */
public static double Length(Adaptor2d.Adaptor2d_Curve2d C, double U1, double U2, double Tol) {
  // Planar counterpart of the bounded tolerance form.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_7(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), U1, U2, Tol);
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}


/// <summary>
/// Creates an empty object with no point computed; Parameter should be read only after a successful
/// computation.
/// </summary>
public GCPnts_AbscissaPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_0(), true) {
}


/**
 * Computes a specific point, deflection tolerance is 1e-07.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * the length of the curve should be computed before, if a better accuracy is needed it should be calculated with more ponctuals using this method with a non real length anticipation U0.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0), true) {
  // Abscissa is measured from U0. On a unit-speed line with U0 = 2 and Abscissa = 3 the point is
  // at parameter 5.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * the length of the curve should be computed before, if a better accuracy is needed it should be calculated with more ponctuals using this method with a non real length anticipation U0.
 * @param[in] Tol       the tolerance for the computation.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation) for computing the required point.
 */
public GCPnts_AbscissaPoint(double Tol, Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_2(Tol, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0), true) {
  // Tol comes first in this overload and last in the Ui overloads; keep the argument order when
  // switching between them.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * the length of the curve should be computed before, if a better accuracy is needed it should be calculated with more ponctuals using this method with a non real length anticipation U0.
 * @param[in] Tol       the tolerance for the computation.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation) for computing the required point.
 */
public GCPnts_AbscissaPoint(double Tol, Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_3(Tol, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0), true) {
  // Planar form with tolerance first; a failed search is reported through IsDone, not by an
  // exception.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * the length of the curve should be computed before, if a better accuracy is needed it should be calculated with more ponctuals using this method with a non real length anticipation U0.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0), true) {
  // Planar form using the default tolerance.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * this method can be used in case where a very first point is very close to the parameter (a point at a small distance from the first parameter), the method starts the Coumputation from a U0 + the mean step between the U0 and Ui (computed from the anticipations).
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation 1) for computing the required point.
 * @param[in] Ui        a parameter on the curve given as a second starting position (anticipation 2) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0, double Ui) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0, Ui), true) {
  // Ui is a second guess used only to start the search; the abscissa is still measured from U0.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * this method can be used in case where a very first point is very close to the parameter (a point at a small distance from the first parameter), the method starts the Coumputation from a U0 + the mean step between the U0 and Ui (computed from the anticipations).
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation 1) for computing the required point.
 * @param[in] Ui        a parameter on the curve given as a second starting position (anticipation 2) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0, double Ui) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_6(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0, Ui), true) {
  // Planar form of the two-guess search.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * this method can be used in case where a very first point is very close to the parameter (a point at a small distance from the first parameter), the method starts the Coumputation from a U0 + the mean step between the U0 and Ui (computed from the anticipations).
 * @param[in] Tol       the tolerance for the computation.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation 1) for computing the required point.
 * @param[in] Ui        a parameter on the curve given as a second starting position (anticipation 2) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0, double Ui, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_7(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0, Ui, Tol), true) {
  // Tol is the last argument here, unlike the overloads that take Tol first.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Computes a specific point given a tolerance.
 * .
 * singular points of the curve should be given in the sequence to improve the computation.
 * this method can be used in case where a very first point is very close to the parameter (a point at a small distance from the first parameter), the method starts the Coumputation from a U0 + the mean step between the U0 and Ui.
 * @param[in] Tol       the tolerance for the computation.
 * @param[in] C         a curve adaptor on which the operation is done.
 * @param[in] Abscissa  a distance from a reference point U0 on the curve; the value which gives the position of the required point on the curve.
 * @param[in] U0        a parameter on the curve given as a starting position (anticipation 1) for computing the required point.
 * @param[in] Ui        a parameter on the curve given as a second starting position (anticipation 2) for computing the required point.
 */
public GCPnts_AbscissaPoint(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0, double Ui, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_8(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0, Ui, Tol), true) {
  // Planar form of the two-guess search with tolerance.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Returns True if the computation was successfull, otherwise returns False.
 */
public bool IsDone() {
  // Check this before Parameter: a failed search raises no exception, so the parameter alone
  // cannot show the failure.
  bool ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_IsDone(swigCPtr);
  return ret;
}


/**
 * Returns the parameter on the curve .
 */
public double Parameter() {
  // Meaningful only when IsDone returns true.
  double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Parameter(swigCPtr);
  return ret;
}

}

}
