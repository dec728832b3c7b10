/*
 * Gives managed code access to a native polyline object through a handle. Each getter and setter
 * passes swigCPtr to a matching function on OCCwrapCSharpPINVOKE and returns or forwards the value
 * as it is. The handle and the ownership flag swigCMemOwn come in through the base constructor and
 * are shared by every member. After Dispose zeroes the handle, any accessor would pass a zero
 * handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_LWPolyline : DxfSection_Entity {
    internal DxfEnt_LWPolyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Runs under lock(this) so that two threads cannot both delete the native object. The delete
    /// is called only when this wrapper owns the pointer, and the flag is cleared before the call.
    /// For example, a first Dispose on an owned object deletes it and zeroes the handle. A second
    /// Dispose finds the handle zero and goes straight to SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_LWPolyline(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native object and passes true, so this wrapper owns it and Dispose will delete
    /// it.
    /// </summary>
    public DxfEnt_LWPolyline() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_LWPolyline(), true) {
    }

    public int GetVerticesNumber() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetVerticesNumber(swigCPtr);
    }

    public void SetVerticesNumber(int aVerticesNumber) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetVerticesNumber(swigCPtr, aVerticesNumber);
    }

    public int GetPolylineFlag() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetPolylineFlag(swigCPtr);
    }

    public void SetPolylineFlag(int aPolylineFlag) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetPolylineFlag(swigCPtr, aPolylineFlag);
    }

    public double GetConstantWidth() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetConstantWidth(swigCPtr);
    }

    public void SetConstantWidth(double aConstantWidth) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetConstantWidth(swigCPtr, aConstantWidth);
    }

    public double GetElevation() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetElevation(swigCPtr);
    }

    public void SetElevation(double aElevation) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetElevation(swigCPtr, aElevation);
    }

    public double GetThickness() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetThickness(swigCPtr);
    }

    public void SetThickness(double aThickness) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetThickness(swigCPtr, aThickness);
    }

    /// <summary>
    /// The sequence wrapper is built with ownership true, so disposing it deletes the native result
    /// it was handed. Disposing it is separate from disposing this polyline.
    /// </summary>
    public DxfEnt_HSequenceOfLWPolylineVertex GetVertices() {
      return new DxfEnt_HSequenceOfLWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetVertices(swigCPtr), true);
    }

    public void SetVertices(DxfEnt_HSequenceOfLWPolylineVertex aVertices) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetVertices(swigCPtr, DxfEnt_HSequenceOfLWPolylineVertex.getCPtr(aVertices));
      // Native code may record an exception during the call, and it is rethrown here. The int and
      // double setters above make no such check.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetExtrusionDir() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_GetExtrusionDir(swigCPtr), true);
    }

    public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
      OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_get_type_name();
    }

    /// <summary>
    /// Hides the base DownCast. The new wrapper owns its pointer, but a pending native exception is
    /// thrown in place of returning it.
    /// </summary>
    public static new DxfEnt_LWPolyline DownCast(Standard.Standard_Transient T) {
      DxfEnt_LWPolyline ret = new DxfEnt_LWPolyline(OCCwrapCSharpPINVOKE.DxfEnt_LWPolyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
