/*
 * Exposes a native circular grid to managed code as a subclass of Aspect_CircularGrid. Display,
 * erase, color and radius/offset calls are forwarded to the native object through swigCPtr. The
 * viewer arrives as an opaque pointer wrapper, and colors are passed by their native handles from
 * Quantity_Color.getCPtr. Disposal deletes the owned native grid and then lets the base wrapper
 * clean up its own part.
 */
using System;
using System.Runtime.InteropServices;

namespace V3d {
public class V3d_CircularGrid : Aspect.Aspect_CircularGrid {
  internal V3d_CircularGrid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears swigCMemOwn before the native delete so a second Dispose, or the finalizer path, cannot
  /// delete the object twice. Zeroing the handle afterwards makes later calls skip the block
  /// entirely.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_CircularGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public V3d_CircularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer aViewer, Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_CircularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer.getCPtr(aViewer), Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check after the native call turns an error raised natively while
  /// applying the colors into a managed exception at this point.
  /// </summary>
  public override void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Display() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_Display(swigCPtr);
  }

  public override void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_Erase(swigCPtr);
  }

  public override bool IsDisplayed() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_IsDisplayed(swigCPtr);
  }

  /// <summary>
  /// Radius and OffSet are passed by ref so the native side can write the grid's current values
  /// back into the caller's variables.
  /// </summary>
  public void GraphicValues(ref double Radius, ref double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_GraphicValues(swigCPtr, ref Radius, ref OffSet);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGraphicValues(double Radius, double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_SetGraphicValues(swigCPtr, Radius, OffSet);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_get_type_name();
  }

  public static V3d_CircularGrid DownCast(Standard.Standard_Transient T) {
    V3d_CircularGrid ret = new V3d_CircularGrid(SWIG.OCCwrapCSharpPINVOKE.V3d_CircularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
