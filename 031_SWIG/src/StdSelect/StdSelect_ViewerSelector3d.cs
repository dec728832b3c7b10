/*
 * Wraps a native 3D viewer selector that picks entities at a pixel, inside a pixel rectangle or
 * inside a polyline, holds a pixel tolerance, and can show or clear the sensitive geometry of
 * selections in a view. Views, selections and owners are all passed through
 * Standard_Transient.getCPtr, so a null argument reaches native code as a zero pointer. Each call
 * that takes such an object checks afterward for a pending native exception and rethrows it in
 * managed code.
 */
namespace StdSelect {

public class StdSelect_ViewerSelector3d : SelectMgr.SelectMgr_ViewerSelector {
  internal StdSelect_ViewerSelector3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

    /// <summary>
    /// A repeated Dispose finds the zeroed handle and skips the native delete; base.Dispose runs
    /// inside the same lock.
    /// </summary>
    public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StdSelect_ViewerSelector3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StdSelect_ViewerSelector3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StdSelect_ViewerSelector3d(), true) {
  }

  /// <summary>
  /// The integer is forwarded unchanged; PixelTolerance reads the current value back from the
  /// native selector.
  /// </summary>
  public void SetPixelTolerance(int theTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_SetPixelTolerance(swigCPtr, theTolerance);
  }

  public int PixelTolerance() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_PixelTolerance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Point pick at theXPix, theYPix in theView; the method returns nothing, so any result stays in
  /// the native selector.
  /// </summary>
  public void Pick(int theXPix, int theYPix, V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_0(swigCPtr, theXPix, theYPix, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rectangle pick with the corners given as minimum and maximum pixel coordinates; for example,
  /// (10, 20) to (110, 80) describes a box 100 pixels wide and 60 pixels high.
  /// </summary>
  public void Pick(int theXPMin, int theYPMin, int theXPMax, int theYPMax, V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_1(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Polyline pick: the 2D points in thePolyline outline the region and are passed as an opaque
  /// native array pointer.
  /// </summary>
  public void Pick(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d thePolyline, V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(thePolyline), Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shows the sensitive geometry for theView; ClearSensitive removes it again for the same view.
  /// </summary>
  public void DisplaySensitive(V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSensitive(V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_ClearSensitive(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shows the sensitive entities of a single selection transformed by theTrsf. theToClearOthers is
  /// forwarded to native code, while the three-argument overload calls a separate native entry that
  /// takes no flag.
  /// </summary>
  public void DisplaySensitive(SelectMgr.SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView, bool theToClearOthers) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView), theToClearOthers);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplaySensitive(SelectMgr.SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, but this body always calls the native implementation, so a managed override
  /// replaces it only for managed callers.
  /// </summary>
  public virtual bool HasDepthClipping(SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_HasDepthClipping(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_get_type_name();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper even when the native cast gives a zero pointer; that wrapper's
  /// Dispose then does nothing.
  /// </summary>
  public static StdSelect_ViewerSelector3d DownCast(Standard.Standard_Transient T) {
    StdSelect_ViewerSelector3d ret = new StdSelect_ViewerSelector3d(SWIG.OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
