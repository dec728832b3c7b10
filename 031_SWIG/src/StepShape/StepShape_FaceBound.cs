/*
 * Wraps a native face bound that ties one loop to a face-side orientation flag. Init sets the
 * name, loop and flag together, and there are separate setters and getters for each. The loop
 * comes back as a plain StepShape_Loop wrapper that owns its pointer, even when the native object
 * is a more specific loop such as the edge loop in this namespace. Object-taking calls rethrow
 * pending native exceptions; Dispose deletes once and then defers to the topological base.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_FaceBound : StepShape_TopologicalRepresentationItem {
    internal StepShape_FaceBound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Ownership is dropped before the native delete and the handle zeroed after it, so a second
    /// call does nothing native.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_FaceBound(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_FaceBound() : this(OCCwrapCSharpPINVOKE.new_StepShape_FaceBound(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, StepShape_Loop aBound, bool aOrientation) {
      // The loop goes through Standard_Transient.getCPtr, and the orientation goes across as a
      // plain bool.
      OCCwrapCSharpPINVOKE.StepShape_FaceBound_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBound), aOrientation);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetBound(StepShape_Loop aBound) {
      OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetBound(swigCPtr, Standard.Standard_Transient.getCPtr(aBound));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The pointer is always wrapped as StepShape_Loop, whatever subtype the native loop is.
    /// </summary>
    public StepShape_Loop Bound() {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FaceBound_Bound(swigCPtr);
      StepShape_Loop ret = new StepShape_Loop(cPtr, true);
      return ret;
    }

    public void SetOrientation(bool aOrientation) {
      OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetOrientation(swigCPtr, aOrientation);
    }

    /// <summary>
    /// Reads the native flag stored by Init or SetOrientation.
    /// </summary>
    public bool Orientation() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_FaceBound_Orientation(swigCPtr);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_FaceBound_get_type_name();
      return ret;
    }

    /// <summary>
    /// Native down-cast of T's object, wrapped with ownership.
    /// </summary>
    new public static StepShape_FaceBound DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FaceBound_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_FaceBound ret = new StepShape_FaceBound(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
