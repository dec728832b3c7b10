/*
 * Wraps a native vertex object so managed code can read and set its 2D coordinates, two widths and
 * bulge value. Each accessor forwards swigCPtr to the matching OCCwrapCSharpPINVOKE function, and
 * the class derives from Standard.Standard_Transient, which makes DownCast from a general handle
 * possible.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_LWPolylineVertex : Standard.Standard_Transient {
    internal DxfEnt_LWPolylineVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Dispose deletes the native vertex only if this wrapper owns it. Clearing the flag and
    /// zeroing the handle first makes later calls do nothing but SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_LWPolylineVertex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_LWPolylineVertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_LWPolylineVertex(), true) {
    }

    /// <summary>
    /// Returns a fresh gp_XY wrapper that owns the pointer it receives, so the caller should
    /// dispose it independently of this vertex.
    /// </summary>
    public gp.gp_XY GetVertexCoordinates() {
      return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_GetVertexCoordinates(swigCPtr), true);
    }

    public void SetVertexCoordinates(gp.gp_XY aVertexCoordinates) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_SetVertexCoordinates(swigCPtr, gp.gp_XY.getCPtr(aVertexCoordinates));
      // Rethrows any exception the native setter recorded, so a failed assignment surfaces here
      // rather than passing silently.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetStartingWidth() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_GetStartingWidth(swigCPtr);
    }

    public void SetStartingWidth(double aStartingWidth) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_SetStartingWidth(swigCPtr, aStartingWidth);
    }

    public double GetEndWidth() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_GetEndWidth(swigCPtr);
    }

    public void SetEndWidth(double aEndWidth) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_SetEndWidth(swigCPtr, aEndWidth);
    }

    public double GetBulge() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_GetBulge(swigCPtr);
    }

    public void SetBulge(double aBulge) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_SetBulge(swigCPtr, aBulge);
    }

    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_get_type_name();
    }

    /// <summary>
    /// The static new modifier hides the base DownCast. The pointer of T is passed through, and the
    /// wrapper it returns is marked as owning its result.
    /// </summary>
    public static new DxfEnt_LWPolylineVertex DownCast(Standard.Standard_Transient T) {
      DxfEnt_LWPolylineVertex ret = new DxfEnt_LWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_LWPolylineVertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
