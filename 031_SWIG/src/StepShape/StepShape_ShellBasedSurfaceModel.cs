/*
 * Wraps a native geometric item bounded by an array of shells. The boundary travels as an opaque
 * array pointer wrapper. Init sets it along with a name, SetSbsmBoundary replaces it, SbsmBoundary
 * returns the array, and NbSbsmBoundary and SbsmBoundaryValue read its size and single entries as
 * StepShape_Shell wrappers.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;

public
class StepShape_ShellBasedSurfaceModel : StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepShape_ShellBasedSurfaceModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_ShellBasedSurfaceModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepShape_ShellBasedSurfaceModel() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ShellBasedSurfaceModel(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell aSbsmBoundary) {
    // Both arguments go over as raw handles, and any error recorded by the native Init is rethrown
    // just after the call.
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell.getCPtr(aSbsmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSbsmBoundary(SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell aSbsmBoundary) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SetSbsmBoundary(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell.getCPtr(aSbsmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell SbsmBoundary() {
    // Returns a new owning wrapper around the array pointer on each call.
    SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell ret = new SWIG.SWIGTYPE_p_Handle_StepShape_HArray1OfShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundary(swigCPtr), true);
    return ret;
  }

  public StepShape_Shell SbsmBoundaryValue(int num) {
    // The entry is wrapped by the internal constructor of StepShape_Shell, which upcasts the
    // pointer for the base and keeps the original. num is passed unchanged, with no range check
    // here.
    StepShape_Shell ret = new StepShape_Shell(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundaryValue(swigCPtr, num), true);
    return ret;
  }

  public int NbSbsmBoundary() {
    // The count is read from the native object on every call, so it reflects the latest
    // SetSbsmBoundary or Init.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_NbSbsmBoundary(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_get_type_name();
  }

  public new static StepShape_ShellBasedSurfaceModel DownCast(Standard.Standard_Transient T) {
    // Always yields a new wrapper, never null, that owns the pointer the native DownCast returns.
    StepShape_ShellBasedSurfaceModel ret = new StepShape_ShellBasedSurfaceModel(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
