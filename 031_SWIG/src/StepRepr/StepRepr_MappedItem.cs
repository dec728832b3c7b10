/*
 * Holds a native mapped item that carries a name and links a representation map (the source) to a
 * representation item (the target). Init sets the name, source and target in one native call. Each
 * Set method replaces one reference, and each getter returns a fresh wrapper over the reference
 * the native object now holds.
 */
namespace StepRepr {
using System;
using System.Runtime.InteropServices;

public
class StepRepr_MappedItem : StepRepr_RepresentationItem {
  internal StepRepr_MappedItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_MappedItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepRepr_MappedItem() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_MappedItem(), true) {
  }

  /// <summary>
  /// Each argument is reduced to its native handle through Standard_Transient.getCPtr before the
  /// single native Init call.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepRepr_RepresentationMap aMappingSource, StepRepr_RepresentationItem aMappingTarget) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aMappingSource), Standard.Standard_Transient.getCPtr(aMappingTarget));
    // An error recorded by the native call is rethrown here as a C# exception, so a failed Init
    // surfaces before the caller goes on.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMappingSource(StepRepr_RepresentationMap aMappingSource) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingSource(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingSource));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationMap MappingSource() {
    // Each call builds a new wrapper marked as owning the returned pointer, so repeated calls give
    // distinct C# objects over the same native reference.
    StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingSource(swigCPtr), true);
    return ret;
  }

  public void SetMappingTarget(StepRepr_RepresentationItem aMappingTarget) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingTarget(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingTarget));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationItem MappingTarget() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingTarget(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_get_type_name();
  }

  public new static StepRepr_MappedItem DownCast(Standard.Standard_Transient T) {
    StepRepr_MappedItem ret = new StepRepr_MappedItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
