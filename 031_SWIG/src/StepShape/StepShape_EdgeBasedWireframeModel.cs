/*
 * Wraps a native wireframe model whose boundary is an opaque handle to an array of connected edge
 * sets. It offers construction, Init with a name and boundary, get and set of that boundary,
 * type-name lookup, down-casting and disposal. The array travels as a SWIGTYPE wrapper: getCPtr
 * unwraps its pointer on the way in, and it is rewrapped with ownership on the way out, so managed
 * code never looks inside it. Calls that pass managed objects in rethrow any exception the native
 * side left pending.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_EdgeBasedWireframeModel : StepGeom.StepGeom_GeometricRepresentationItem {
    internal StepShape_EdgeBasedWireframeModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Follows the same order as the other wrappers: lock, drop ownership, native delete, zero the
    /// handle, suppress finalization, then base cleanup. Because of this order, repeated calls skip
    /// the native delete.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_EdgeBasedWireframeModel(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_EdgeBasedWireframeModel() : this(OCCwrapCSharpPINVOKE.new_StepShape_EdgeBasedWireframeModel(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet aEbwmBoundary) {
      // The name goes through Standard_Transient.getCPtr, while the boundary array uses its own
      // wrapper's getCPtr because it is not a transient wrapper here.
      OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet.getCPtr(aEbwmBoundary));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call gives a new owning wrapper around the pointer the native getter returns, so
    /// disposing it deletes only what that pointer refers to.
    /// </summary>
    public SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet EbwmBoundary() {
      SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet ret = new SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet(OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_EbwmBoundary(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The parameter shares its name with the getter method; inside this body the name means the
    /// parameter.
    /// </summary>
    public void SetEbwmBoundary(SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet EbwmBoundary) {
      OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_SetEbwmBoundary(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedEdgeSet.getCPtr(EbwmBoundary));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_get_type_name();
      return ret;
    }

    /// <summary>
    /// Wraps, with ownership, whatever pointer the native down-cast returns for T's object.
    /// </summary>
    new public static StepShape_EdgeBasedWireframeModel DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_EdgeBasedWireframeModel ret = new StepShape_EdgeBasedWireframeModel(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
