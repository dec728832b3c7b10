namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Provides the rectangular grid. <br></br>
/// The grid is defined by:<br></br>
/// - a position of origin <br></br>
/// - two angles. <br></br>
/// By default - perpendicular lines, i.e. Angles values are 90 degrees <br></br>
/// - two steps. <br></br>
/// Provides setting of rotation angle of the grid. <br></br>
/// This angle is 0 by default. <br></br>
/// The grid is methodically drawn with two lattices, the first colored, the second grey (Tenth version)
/// </summary>
public class Aspect_RectangularGrid : Aspect_Grid {
  /// <summary>
  /// Owning wrappers delete the native rectangular grid in Dispose; non-owning ones only drop the
  /// handle.
  /// </summary>
  internal Aspect_RectangularGrid(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is dropped before the native delete and the handle is zeroed afterwards, so a
  /// repeated call does nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_RectangularGrid(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each shorter overload calls a separate native constructor, so omitted trailing arguments take
  /// native defaults such as 90 degree angles and 0 rotation.
  /// </summary>
  public Aspect_RectangularGrid (double aXStep, double aYStep, double anXOrigin, double anYOrigin, double aFirstAngle, double aSecondAngle, double aRotationAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_0(aXStep, aYStep, anXOrigin, anYOrigin, aFirstAngle, aSecondAngle, aRotationAngle), true) {
  }

  public Aspect_RectangularGrid (double aXStep, double aYStep, double anXOrigin, double anYOrigin, double aFirstAngle, double aSecondAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_1(aXStep, aYStep, anXOrigin, anYOrigin, aFirstAngle, aSecondAngle), true) {
  }

  public Aspect_RectangularGrid (double aXStep, double aYStep, double anXOrigin, double anYOrigin, double aFirstAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_2(aXStep, aYStep, anXOrigin, anYOrigin, aFirstAngle), true) {
  }

  public Aspect_RectangularGrid (double aXStep, double aYStep, double anXOrigin, double anYOrigin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_3(aXStep, aYStep, anXOrigin, anYOrigin), true) {
  }

  public Aspect_RectangularGrid (double aXStep, double aYStep, double anXOrigin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_4(aXStep, aYStep, anXOrigin), true) {
  }

  /// <summary>
  /// Only the steps are given; origin, angles and rotation come from the native defaults.
  /// </summary>
  public Aspect_RectangularGrid (double aXStep, double aYStep) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_RectangularGrid__SWIG_5(aXStep, aYStep), true) {
  }

/// <summary>
/// Changes X step; <br></br>
/// the steps must be positive values.
/// </summary>
  public void SetXStep(double aStep) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SetXStep(swigCPtr, aStep);
  }

/// <summary>
/// Changes Y step; <br></br>
/// the steps must be positive values.
/// </summary>
  public void SetYStep(double aStep) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SetYStep(swigCPtr, aStep);
  }

  public void SetAngle(double anAngle1, double anAngle2) {
    // The two angles set the directions of the two line families; 90 and 90 give the perpendicular
    // default.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SetAngle(swigCPtr, anAngle1, anAngle2);
  }

/// <summary>
/// Defines the grid by its point of origin, its steps, and an angle. <br></br>
/// The steps must be positive values.
/// </summary>
  public void SetGridValues(double XOrigin, double YOrigin, double XStep, double YStep, double RotationAngle) {
    // Unlike the constructors, this leaves the two angles as they are.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SetGridValues(swigCPtr, XOrigin, YOrigin, XStep, YStep, RotationAngle);
  }

/// <summary>
/// Computes <br></br>the closest point of the grid if there is one in<br></br> close neighborhood.<br></br>
/// The tolerance may depend of the current scale for example.
/// </summary>
  public override void Compute(double X, double Y, ref double gridX, ref double gridY) {
    // A pending native exception is thrown only after gridX and gridY have been written.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_Compute(swigCPtr, X, Y, ref gridX, ref gridY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double XStep() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_XStep(swigCPtr);
    return ret;
  }

  public double YStep() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_YStep(swigCPtr);
    return ret;
  }

  public double FirstAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_FirstAngle(swigCPtr);
    return ret;
  }

  public double SecondAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SecondAngle(swigCPtr);
    return ret;
  }

/// <summary>
/// Defines the structure of the grid's lattices.
/// </summary>
  public override void Init() {
    // Overrides the base Init, so the lattice is rebuilt through any Aspect_Grid reference.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_Init(swigCPtr);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_get_type_name();
    return ret;
  }

  public static Aspect_RectangularGrid DownCast(Standard.Standard_Transient T) {
    // If T is not a rectangular grid, the owning wrapper may hold a null handle.
    Aspect_RectangularGrid ret = new Aspect_RectangularGrid(SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
