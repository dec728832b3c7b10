/*
 * Extends the edge wrapper with a curve geometry and a same-sense flag, each readable and writable
 * through the native layer. Init sets the inherited name and vertices together with these two
 * values in a single native call. Dispose deletes through this class's native function, then calls
 * the edge's Dispose. That Dispose finds the handle already zeroed and skips its own delete.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_EdgeCurve : StepShape_Edge {
    internal StepShape_EdgeCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Clearing ownership before the delete and zeroing the handle afterwards is what lets the base
    /// edge Dispose run without deleting the same pointer again.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_EdgeCurve(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a native edge curve through its own constructor entry point, not the edge's, and
    /// owns it.
    /// </summary>
    public StepShape_EdgeCurve() : this(OCCwrapCSharpPINVOKE.new_StepShape_EdgeCurve(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd, StepGeom.StepGeom_Curve aEdgeGeometry, bool aSameSense) {
      // The bool goes across as a plain value, and the four object arguments go through
      // Standard_Transient.getCPtr.
      OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeStart), Standard.Standard_Transient.getCPtr(aEdgeEnd), Standard.Standard_Transient.getCPtr(aEdgeGeometry), aSameSense);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetEdgeGeometry(StepGeom.StepGeom_Curve aEdgeGeometry) {
      OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetEdgeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeGeometry));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The pointer is always wrapped as a StepGeom_Curve, whatever the native object's actual type,
    /// and the wrapper owns it.
    /// </summary>
    public StepGeom.StepGeom_Curve EdgeGeometry() {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_EdgeGeometry(swigCPtr);
      StepGeom.StepGeom_Curve ret = new StepGeom.StepGeom_Curve(cPtr, true);
      return ret;
    }

    public void SetSameSense(bool aSameSense) {
      // Takes a plain bool, so no managed object is unwrapped for this call.
      OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetSameSense(swigCPtr, aSameSense);
    }

    public bool SameSense() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SameSense(swigCPtr);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_get_type_name();
      return ret;
    }

    new public static StepShape_EdgeCurve DownCast(Standard.Standard_Transient T) {
      // The native side checks T's object against the edge-curve type; any pending exception is
      // rethrown after the owning wrapper is built.
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_EdgeCurve ret = new StepShape_EdgeCurve(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
