/*
 * Wraps a native BrepWithVoids object. Managed code can create it, set its name, outer closed
 * shell and array of oriented closed shells, and read the voids back as an array handle, by index
 * or as a count. Every call forwards the inherited swigCPtr to an OCCwrapCSharpPINVOKE entry
 * point. Init, SetVoids and DownCast then check SWIGPendingException and rethrow any error the
 * native side queued. Dispose frees the native object only when this wrapper owns it, then chains
 * to the base class.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepShape_BrepWithVoids : StepShape_ManifoldSolidBrep {
  internal StepShape_BrepWithVoids(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          // Clearing the ownership flag before the native delete means a second Dispose, whether
          // from code or the finalizer, cannot delete the same object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_BrepWithVoids(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_BrepWithVoids() : this(OCCwrapCSharpPINVOKE.new_StepShape_BrepWithVoids(), true) {
  }

  /// <summary>
  /// Init sets the name, outer shell and voids in one native call, whereas SetVoids replaces only
  /// the voids array.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell aVoids) {
    OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell.getCPtr(aVoids));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVoids(SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell aVoids) {
    OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_SetVoids(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell.getCPtr(aVoids));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell Voids() {
    // The returned wrapper is created as owning, so its own Dispose releases what this call
    // returned rather than this object.
    return new SWIGTYPE_p_Handle_StepShape_HArray1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Voids(swigCPtr), true);
  }

  public StepShape_OrientedClosedShell VoidsValue(int num) {
    return new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_VoidsValue(swigCPtr, num), true);
  }

  public int NbVoids() {
    return OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_NbVoids(swigCPtr);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_get_type_name();
  }

  public static StepShape_BrepWithVoids DownCast(Standard.Standard_Transient T) {
    StepShape_BrepWithVoids ret = new StepShape_BrepWithVoids(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
