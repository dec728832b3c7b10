namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Provides axonometric grids. <br></br>
/// The grid is defined by:<br></br>
/// - a position of origin <br></br>
/// - a radius step <br></br>
/// - a number of divisions, by default 8 or 12 <br></br>
/// - an angle which allows rotation of the grid. <br></br>
/// This angle is 0 by default. <br></br>
/// The grid is methodically drawn with two circles,
/// a colored one and a grey one (Tenth version) <br></br>
/// in the directions etablished by the divisions.
/// </summary>
public class Aspect_CircularGrid : Aspect_Grid {
  /// <summary>
  /// Wraps an existing native grid; when cMemoryOwn is true, Dispose deletes the native object, so
  /// pass false for pointers the caller does not own.
  /// </summary>
  internal Aspect_CircularGrid(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes a second
  /// Dispose a no-op, so the native grid is deleted at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_CircularGrid(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base Dispose runs after this one so each level releases its own handle in turn, from
      // the most derived class upward.
      base.Dispose();
    }
  }

  /// <summary>
  /// Every overload passes true, so the new wrapper owns the native grid and frees it on Dispose.
  /// </summary>
  public Aspect_CircularGrid (double aRadiusStep, int aDivisionNumber, double XOrigin, double anYOrigin, double aRotationAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_CircularGrid__SWIG_0(aRadiusStep, aDivisionNumber, XOrigin, anYOrigin, aRotationAngle), true) {
  }

  public Aspect_CircularGrid (double aRadiusStep, int aDivisionNumber, double XOrigin, double anYOrigin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_CircularGrid__SWIG_1(aRadiusStep, aDivisionNumber, XOrigin, anYOrigin), true) {
  }

  public Aspect_CircularGrid (double aRadiusStep, int aDivisionNumber, double XOrigin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_CircularGrid__SWIG_2(aRadiusStep, aDivisionNumber, XOrigin), true) {
  }

  public Aspect_CircularGrid (double aRadiusStep, int aDivisionNumber) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_CircularGrid__SWIG_3(aRadiusStep, aDivisionNumber), true) {
  }

/// <summary>
/// Changes the radius step. <br></br>
/// The base radius must be a positive value.
/// </summary>
  public void SetRadiusStep(double aStep) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_SetRadiusStep(swigCPtr, aStep);
  }

/// <summary>
/// Changes the number of Divisions <br></br>
/// The DivisionNumber must be a positive value.
/// </summary>
  public void SetDivisionNumber(int aNumber) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_SetDivisionNumber(swigCPtr, aNumber);
  }

/// <summary>
/// Defines the grid by its point of origin, its RadiusStep, its divisions number and an angle. <br></br>
/// The RadiusStep and the DivisionNumber must be positive values.
/// </summary>
  public void SetGridValues(double XOrigin, double YOrigin, double RadiusStep, int DivisionNumber, double RotationAngle) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_SetGridValues(swigCPtr, XOrigin, YOrigin, RadiusStep, DivisionNumber, RotationAngle);
  }

/// <summary>
/// Computes <br></br>the closest point of the grid if there is one in<br></br> close neighborhood.<br></br>
/// The tolerance may depend of the current scale for example.
/// </summary>
  public override void Compute(double X, double Y, ref double gridX, ref double gridY) {
    // Throws any exception the native call recorded, after gridX and gridY have been written back
    // through the ref arguments.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_Compute(swigCPtr, X, Y, ref gridX, ref gridY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double RadiusStep() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_RadiusStep(swigCPtr);
    return ret;
  }

  public int DivisionNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_DivisionNumber(swigCPtr);
    return ret;
  }

/// <summary>
/// Computes the<br></br> two circles to display. Balance the largest and smallest circles. The largest one should have <br></br>
/// radius in range [0.8; 1.0] of the view radius<br></br>
/// </summary>
  public override void Init() {
    // Overrides the base Init, so callers holding an Aspect_Grid reference get the circular
    // layout.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_Init(swigCPtr);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_get_type_name();
    return ret;
  }

  public static Aspect_CircularGrid DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning even when it shares the object T points to; if T is not a
    // circular grid, the wrapper may hold a null handle.
    Aspect_CircularGrid ret = new Aspect_CircularGrid(SWIG.OCCwrapCSharpPINVOKE.Aspect_CircularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
