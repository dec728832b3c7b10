/*
 * Wraps a native 3D viewer selector in a managed class and reaches it through P/Invoke entry
 * points using the object's native handle. Each public method forwards its arguments, turning
 * wrapped objects into raw pointers with getCPtr, and then rethrows any error the native side left
 * pending. The inherited handle and ownership flag decide whether Dispose deletes the native
 * object. Instances made by the public constructor or by DownCast own theirs.
 */
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;

public class SelectMgr_ViewerSelector3d : SelectMgr_ViewerSelector {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn says whether this wrapper must delete it on
  /// Dispose, so pass true only when this wrapper alone is responsible for freeing it.
  /// </summary>
  internal SelectMgr_ViewerSelector3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

public override void Dispose() {
    lock(this) {
      // The zeroed handle set below makes a second Dispose skip this block, so the native delete
      // runs at most once per wrapper.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper frees the native object; a non-owning one just forgets its
        // pointer. Ownership is dropped before the delete, so the delete is never repeated for
        // this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_ViewerSelector3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed and the base cleanup runs on every call, even when the handle
      // was already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_get_type_name();
  }

  /// <summary>
  /// Creates a fresh native selector and takes ownership of it, so Dispose frees it.
  /// </summary>
  public SelectMgr_ViewerSelector3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ViewerSelector3d(), true) {
  }

  public void Pick(int theXPix, int theYPix, V3d.V3d_View theView) {
    // Passes the single pixel position and the view's native pointer. Afterwards a pending native
    // error is rethrown here as a managed exception, the same check every method below makes.
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_Pick__SWIG_0(swigCPtr, theXPix, theYPix, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Pick(int theXPMin, int theYPMin, int theXPMax, int theYPMax, V3d.V3d_View theView) {
    // Rectangle form: the min and max pixel corners are passed unchanged in that order.
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_Pick__SWIG_1(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Pick(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d thePolyline, V3d.V3d_View theView) {
    // Polyline form: the point array crosses the boundary only as an opaque pointer.
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_Pick__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(thePolyline), Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToPixMap(Image.Image_PixMap theImage, V3d.V3d_View theView, SWIG.SWIGTYPE_p_StdSelect_TypeOfSelectionImage theType, int thePickedIndex) {
    // The native boolean is returned only after the pending-error check, so a native failure
    // throws instead of producing a result.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_ToPixMap__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_StdSelect_TypeOfSelectionImage.getCPtr(theType), thePickedIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPixMap(Image.Image_PixMap theImage, V3d.V3d_View theView, SWIG.SWIGTYPE_p_StdSelect_TypeOfSelectionImage theType) {
    // Calls a separate native entry point that takes no picked index.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_ToPixMap__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_StdSelect_TypeOfSelectionImage.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DisplaySensitive(V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DisplaySensitive__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSensitive(V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_ClearSensitive(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToClearOthers is forwarded as is. The overload below omits it and uses its own native entry
  /// point.
  /// </summary>
  public void DisplaySensitive(SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView, bool theToClearOthers) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DisplaySensitive__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView), theToClearOthers);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplaySensitive(SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DisplaySensitive__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is passed through unchanged. The one-argument overload calls a distinct entry point
  /// without it.
  /// </summary>
  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static SelectMgr_ViewerSelector3d DownCast(Standard.Standard_Transient T) {
    // The result is always wrapped as owning. If the native cast yields a null pointer, the
    // wrapper holds a zero handle and Dispose skips the delete. The returned object itself is
    // never null, so a failed cast shows only in its handle.
    SelectMgr_ViewerSelector3d ret = new SelectMgr_ViewerSelector3d(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
