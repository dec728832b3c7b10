/*
 * Wraps a native ConnectedFaceSet, a name plus an array handle of faces, which ClosedShell
 * inherits. Init sets the name and faces together. SetCfsFaces, CfsFaces, CfsFacesValue and
 * NbCfsFaces are virtual, so a subclass wrapper may redirect them; each forwards the shared
 * swigCPtr to its own native entry point. Only the calls that take managed arguments check
 * SWIGPendingException and rethrow a queued native error. Dispose frees the native object only if
 * this wrapper owns it, then chains to the base.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepShape_ConnectedFaceSet : StepShape_TopologicalRepresentationItem {
  internal StepShape_ConnectedFaceSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          // Dropping ownership before the delete keeps a repeated Dispose from freeing the same
          // native object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_ConnectedFaceSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_ConnectedFaceSet() : this(OCCwrapCSharpPINVOKE.new_StepShape_ConnectedFaceSet(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, SWIGTYPE_p_Handle_StepShape_HArray1OfFace aCfsFaces) {
    OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIGTYPE_p_Handle_StepShape_HArray1OfFace.getCPtr(aCfsFaces));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCfsFaces(SWIGTYPE_p_Handle_StepShape_HArray1OfFace aCfsFaces) {
    OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_SetCfsFaces(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfFace.getCPtr(aCfsFaces));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_Handle_StepShape_HArray1OfFace CfsFaces() {
    return new SWIGTYPE_p_Handle_StepShape_HArray1OfFace(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFaces(swigCPtr), true);
  }

  /// <summary>
  /// num is passed unchanged to native code with no range check on the managed side, and the
  /// returned Face wrapper owns its result.
  /// </summary>
  public virtual StepShape_Face CfsFacesValue(int num) {
    return new StepShape_Face(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFacesValue(swigCPtr, num), true);
  }

  public virtual int NbCfsFaces() {
    return OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_NbCfsFaces(swigCPtr);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_get_type_name();
  }

  public static StepShape_ConnectedFaceSet DownCast(Standard.Standard_Transient T) {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
