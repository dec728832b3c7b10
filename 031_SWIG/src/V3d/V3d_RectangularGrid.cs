/*
 * Wraps a native rectangular grid that extends Aspect_RectangularGrid. SetColors, Display, Erase
 * and IsDisplayed are overridden, so calls through the base type reach V3d_RectangularGrid native
 * entries. The constructor takes the viewer as an opaque SWIGTYPE_p_V3d_ViewerPointer plus two
 * colours. GraphicValues and SetGraphicValues read and write the three size values as a pair.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_RectangularGrid : Aspect.Aspect_RectangularGrid {
  /// <summary>
  /// Adopts an existing pointer. DownCast uses this constructor to wrap its cast result.
  /// </summary>
  internal V3d_RectangularGrid(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Ownership is cleared before delete_V3d_RectangularGrid and the handle is zeroed, under the
    // lock, so repeated calls do no native delete. base.Dispose follows.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_RectangularGrid(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The viewer and both colours cross as native pointers. A pending native error is thrown only
  /// after the new handle has already been wrapped with ownership.
  /// </summary>
  public V3d_RectangularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer aViewer, Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_RectangularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer.getCPtr(aViewer), Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the Aspect_RectangularGrid member, so callers holding the base type reach
  /// V3d_RectangularGrid_SetColors. A native error is rethrown after the call.
  /// </summary>
  public override void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Display() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_Display(swigCPtr);
  }

  public override void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_Erase(swigCPtr);
  }

  public override bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_IsDisplayed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The values come back through ref into the caller's variables, which are overwritten in place.
  /// </summary>
  public void GraphicValues(ref double XSize, ref double YSize, ref double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_GraphicValues(swigCPtr, ref XSize, ref YSize, ref OffSet);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGraphicValues(double XSize, double YSize, double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_SetGraphicValues(swigCPtr, XSize, YSize, OffSet);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_get_type_name();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped with ownership, so disposing it calls delete_V3d_RectangularGrid on
  /// that handle.
  /// </summary>
  public static V3d_RectangularGrid DownCast(Standard.Standard_Transient T) {
    V3d_RectangularGrid ret = new V3d_RectangularGrid(SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
