/*
 * Wraps a native oriented closed shell, which refers to another closed shell plus an orientation
 * flag. Init sets name, referenced shell and flag together, and each can also be set and read on
 * its own. The base's face-array members are overridden, so calls through a StepShape_ClosedShell
 * reference reach this type's native entry points rather than the base's.
 */
namespace StepShape {
public class StepShape_OrientedClosedShell : StepShape_ClosedShell {
  internal StepShape_OrientedClosedShell(nint cPtr, bool cMemoryOwn)
      : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
lock(this) {    if(swigCPtr.Handle != System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_OrientedClosedShell(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public StepShape_OrientedClosedShell() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedClosedShell(), true) {
  }

  /// <summary>
  /// Sets name, referenced shell and orientation in one native call, then rethrows any pending
  /// native exception.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aClosedShellElement, bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aClosedShellElement), aOrientation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetClosedShellElement(StepShape_ClosedShell aClosedShellElement) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_SetClosedShellElement(swigCPtr, Standard.Standard_Transient.getCPtr(aClosedShellElement));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper typed as StepShape_ClosedShell even when the referenced shell is a more
  /// specific kind. The wrapper owns its native object.
  /// </summary>
  public StepShape_ClosedShell ClosedShellElement() {
    return new StepShape_ClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_ClosedShellElement(swigCPtr), true);
  }

  /// <summary>
  /// Takes only a bool, and unlike the setters that take objects, it does not check for a pending
  /// native exception afterwards.
  /// </summary>
  public void SetOrientation(bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_SetOrientation(swigCPtr, aOrientation);
  }

  public bool Orientation() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_Orientation(swigCPtr);
  }

  /// <summary>
  /// Overrides the base face-array setter and is routed to this type's own native entry point.
  /// Virtual dispatch reaches it even when the object is held as a StepShape_ClosedShell.
  /// </summary>
  public override void SetCfsFaces(SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace aCfsFaces) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_SetCfsFaces(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace.getCPtr(aCfsFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace CfsFaces() {
    return new SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_CfsFaces(swigCPtr), true);
  }

  /// <summary>
  /// Passes num unchanged to the native side and wraps the face as a new owning wrapper. NbCfsFaces
  /// gives the count.
  /// </summary>
  public override StepShape_Face CfsFacesValue(int num) {
    return new StepShape_Face(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_CfsFacesValue(swigCPtr, num), true);
  }

  public override int NbCfsFaces() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_NbCfsFaces(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast so the result is typed as StepShape_OrientedClosedShell. A pending
  /// native exception is thrown before it is returned.
  /// </summary>
  public static new StepShape_OrientedClosedShell DownCast(Standard.Standard_Transient T) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
