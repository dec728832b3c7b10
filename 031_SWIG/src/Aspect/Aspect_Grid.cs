namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// A framework to define display grids. <br></br>
/// A grid must be defined by a:<br></br>
/// - a position of origin, <br></br>
/// - a step, <br></br>
/// - a rotation angle. <br></br>
/// The grid must be computed inside the viewer by the function Compute. <br></br>
/// It gives a pick point in view coordinates depending<br></br>
/// on the search of a close grid point in model space.
/// </summary>
public class Aspect_Grid : MMgt.MMgt_TShared {
  /// <summary>
  /// Base wrapper for every grid; the circular and rectangular grids call this constructor and
  /// override Compute and Init.
  /// </summary>
  internal Aspect_Grid(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Derived grids release their own handle first and then call this Dispose, which in turn calls
  /// the MMgt_TShared base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_Grid(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Changes the X origin of the grid in model coordinates. <br></br>
/// Recomputes the grid display if <br></br>
/// the grid is already active.
/// </summary>
  public void SetXOrigin(double anOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_SetXOrigin(swigCPtr, anOrigin);
  }

/// <summary>
/// Changes the Y origin of the grid in model coordinates. <br></br>
/// Recomputes the grid display if <br></br>
/// the grid is already active.
/// </summary>
  public void SetYOrigin(double anOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_SetYOrigin(swigCPtr, anOrigin);
  }

/// <summary>
/// Changes the rotation angle of the grid around its origin in degrees. The angle can have any sign value (it is modulo 360).
/// </summary>
  public void SetRotationAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_SetRotationAngle(swigCPtr, anAngle);
  }

/// <summary>
/// Rotates the grid by a specific angle.<br></br>
/// The angle can have any sign values (it is modulo 360).
/// </summary>
  public void Rotate(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Rotate(swigCPtr, anAngle);
  }

/// <summary>
/// Translates the grid origin of <br></br>
/// aDx, aDy in model space.
/// </summary>
  public void Translate(double aDx, double aDy) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Translate(swigCPtr, aDx, aDy);
  }

/// <summary>
/// Changes the colors of the grid. <br></br>
/// Recomputes the grid display if <br></br>
/// the grid is already active
/// </summary>
  public virtual void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    // Virtual, so a derived wrapper can override it; any native exception is thrown after the call
    // returns.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Computes <br></br>the closest point of the grid if there is one in<br></br> close neighborhood.<br></br>
/// The tolerance may depend of the current scale for example.
/// </summary>
  public void Hit(double X, double Y, ref double gridX, ref double gridY) {
    // Unlike Compute this is not virtual; the native side decides which grid computation is used.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Hit(swigCPtr, X, Y, ref gridX, ref gridY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// From a grid node set and its computation, this method computes the fitted attach point.
/// </summary>
  public virtual void Compute(double X, double Y, ref double gridX, ref double gridY) {
    // Subclasses override this, so calls through an Aspect_Grid reference reach the circular or
    // rectangular version.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Compute(swigCPtr, X, Y, ref gridX, ref gridY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Activates the grid.
/// </summary>
  public void Activate() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Activate(swigCPtr);
  }

/// <summary>
/// Deactivates the grid.
/// </summary>
  public void Deactivate() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Deactivate(swigCPtr);
  }

  public double XOrigin() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_XOrigin(swigCPtr);
    return ret;
  }

  public double YOrigin() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_YOrigin(swigCPtr);
    return ret;
  }

  public double RotationAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_RotationAngle(swigCPtr);
    return ret;
  }

  public bool IsActive() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_IsActive(swigCPtr);
    return ret;
  }

  public void Colors(ref Quantity.Quantity_Color aColor, ref Quantity.Quantity_Color aTenthColor) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Colors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Controls the grid drawing mode - points or lines.
/// </summary>
  public void SetDrawMode(Aspect_GridDrawMode aDrawMode) {
    // The enum is passed as its int value, so the managed and native enum values must stay the
    // same.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_SetDrawMode(swigCPtr, (int)aDrawMode);
  }

  public Aspect_GridDrawMode DrawMode() {
    // A native value outside the declared members is cast without any check.
    Aspect_GridDrawMode ret = (Aspect_GridDrawMode)SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_DrawMode(swigCPtr);
    return ret;
  }

/// <summary>
/// Displays the current grid.
/// </summary>
  public virtual void Display() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Display(swigCPtr);
  }

/// <summary>
/// Erases the current grid.
/// </summary>
  public virtual void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Erase(swigCPtr);
  }

/// <summary>
/// Returns true if the current grid is Displayed.
/// </summary>
  public virtual bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_IsDisplayed(swigCPtr);
    return ret;
  }

/// <summary>
/// Defines the structure of the grid. <br></br>
/// It will be performed by derivated classes.
/// </summary>
  public virtual void Init() {
    // Derived grids override this to lay out their own structure.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_Init(swigCPtr);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_get_type_name();
    return ret;
  }

  public static Aspect_Grid DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning even though it refers to the same object as T.
    Aspect_Grid ret = new Aspect_Grid(SWIG.OCCwrapCSharpPINVOKE.Aspect_Grid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
