/*
 * Wraps a native open shell that refers to another open shell and holds a boolean orientation.
 * Init sets the name, the referenced shell and the orientation together, and the Set and getter
 * pairs read or replace one part at a time. The face-list members override those of
 * StepShape_OpenShell, so calls made through a base-typed reference reach the native entry points
 * of this class.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_OrientedOpenShell : StepShape_OpenShell {
  internal StepShape_OrientedOpenShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_OrientedOpenShell(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_OrientedOpenShell() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedOpenShell(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_OpenShell aOpenShellElement, bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOpenShellElement), aOrientation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOpenShellElement(StepShape_OpenShell aOpenShellElement) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_SetOpenShellElement(swigCPtr, Standard.Standard_Transient.getCPtr(aOpenShellElement));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_OpenShell OpenShellElement() {
    StepShape_OpenShell ret = new StepShape_OpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_OpenShellElement(swigCPtr), true);
    return ret;
  }

  public void SetOrientation(bool aOrientation) {
    // Only a bool crosses over here, and no pending exception is checked afterwards.
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_SetOrientation(swigCPtr, aOrientation);
  }

  public bool Orientation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_Orientation(swigCPtr);
    return ret;
  }

  public override void SetCfsFaces(SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace aCfsFaces) {
    // The face array is passed as the handle inside its pointer wrapper, obtained through that
    // wrapper's getCPtr.
    SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_SetCfsFaces(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace.getCPtr(aCfsFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace CfsFaces() {
    // Each call gives a new array wrapper, marked as owning the pointer the native call hands
    // back.
    SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace ret = new SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfFace(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_CfsFaces(swigCPtr), true);
    return ret;
  }

  public override StepShape_Face CfsFacesValue(int num) {
    // num is handed to the native side unchanged, with no range check on this side, and the face
    // comes back in a new owning StepShape_Face wrapper.
    StepShape_Face ret = new StepShape_Face(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_CfsFacesValue(swigCPtr, num), true);
    return ret;
  }

  public override int NbCfsFaces() {
    // The count is read straight from the native face list; use it with CfsFacesValue when
    // iterating, since the valid index range is set by the native object.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_NbCfsFaces(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_get_type_name();
  }

  public new static StepShape_OrientedOpenShell DownCast(Standard.Standard_Transient T) {
    // The result is always a new wrapper, never null, and it owns whatever pointer the native
    // DownCast returns.
    StepShape_OrientedOpenShell ret = new StepShape_OrientedOpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
