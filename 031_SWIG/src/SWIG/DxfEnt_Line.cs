/*
 * Wraps a native line object so managed code can read and set its thickness, start point, end
 * point and extrusion direction. Each accessor forwards swigCPtr to OCCwrapCSharpPINVOKE, and
 * point getters return new owning gp_XYZ wrappers. Point setters check for a pending native
 * exception after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_Line : DxfSection_Entity {
    internal DxfEnt_Line(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The delete runs only for an owned pointer. Zeroing the handle inside the lock means a
    /// repeated call only reaches SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_Line(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Passes true, so the line created here is freed by this wrapper's Dispose.
    /// </summary>
    public DxfEnt_Line() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Line(), true) {
    }

    public double GetThickness() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Line_GetThickness(swigCPtr);
    }

    public void SetThickness(double aThickness) {
      OCCwrapCSharpPINVOKE.DxfEnt_Line_SetThickness(swigCPtr, aThickness);
    }

    /// <summary>
    /// The result is wrapped with ownership true, making the caller responsible for disposing the
    /// returned gp_XYZ.
    /// </summary>
    public gp.gp_XYZ GetStartPoint() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Line_GetStartPoint(swigCPtr), true);
    }

    public void SetStartPoint(gp.gp_XYZ aStartPoint) {
      OCCwrapCSharpPINVOKE.DxfEnt_Line_SetStartPoint(swigCPtr, gp.gp_XYZ.getCPtr(aStartPoint));
      // A setter that fails on the native side leaves a pending exception, which this line turns
      // into a managed throw.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetEndPoint() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Line_GetEndPoint(swigCPtr), true);
    }

    public void SetEndPoint(gp.gp_XYZ aEndPoint) {
      OCCwrapCSharpPINVOKE.DxfEnt_Line_SetEndPoint(swigCPtr, gp.gp_XYZ.getCPtr(aEndPoint));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetExtrusionDir() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Line_GetExtrusionDir(swigCPtr), true);
    }

    public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
      OCCwrapCSharpPINVOKE.DxfEnt_Line_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Line_get_type_name();
    }

    /// <summary>
    /// Hides the base DownCast. The resulting wrapper owns its pointer, and a pending exception
    /// from the native cast is thrown rather than returned.
    /// </summary>
    public static new DxfEnt_Line DownCast(Standard.Standard_Transient T) {
      DxfEnt_Line ret = new DxfEnt_Line(OCCwrapCSharpPINVOKE.DxfEnt_Line_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
