/*
 * Wraps a native faceted B-rep and adds only construction, type-name lookup, down-casting and
 * disposal; every other accessor is inherited from StepShape_ManifoldSolidBrep. Dispose deletes
 * through this class's native function before zeroing the handle and deferring to the base.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_FacetedBrep : StepShape_ManifoldSolidBrep {
    internal StepShape_FacetedBrep(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Zeroing the handle before base.Dispose keeps the base from seeing a live pointer that was
    /// just deleted.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_FacetedBrep(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_FacetedBrep() : this(OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrep(), true) {
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_get_type_name();
      return ret;
    }

    /// <summary>
    /// Wraps the native down-cast of T's object with ownership, then rethrows any pending native
    /// exception.
    /// </summary>
    new public static StepShape_FacetedBrep DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_FacetedBrep ret = new StepShape_FacetedBrep(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
