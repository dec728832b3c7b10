/*
 * Wraps a native DxfEnt_MLineVertex holding three gp_Pnt values (vertex, segment direction, miter
 * direction) and a sequence of vertex parameter sets. It derives directly from Standard_Transient.
 * Every getter asks OCCwrapCSharpPINVOKE for a native pointer and wraps it as owning, so each
 * result is a new object the caller disposes. Every setter here passes a native pointer and then
 * rethrows any exception the native call recorded.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLineVertex : Standard.Standard_Transient {
  /// <summary>
  /// The ownership flag given here is what Dispose checks before deleting the native vertex.
  /// </summary>
  internal DxfEnt_MLineVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so a repeated Dispose cannot free the vertex
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLineVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_MLineVertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLineVertex(), true) {
  }

  /// <summary>
  /// Returns a single point despite the plural name; the result owns its native pointer.
  /// </summary>
  public gp.gp_Pnt GetVertices() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_GetVertices(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A native exception stored during the set is rethrown here, after the native call has returned.
  /// </summary>
  public void SetVertices(gp.gp_Pnt aVertices) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_SetVertices(swigCPtr, gp.gp_Pnt.getCPtr(aVertices));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetSegmentDir() {
    // The segment direction comes back as a gp_Pnt, the same type used for the vertex position.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_GetSegmentDir(swigCPtr), true);
    return ret;
  }

  public void SetSegmentDir(gp.gp_Pnt aSegmentDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_SetSegmentDir(swigCPtr, gp.gp_Pnt.getCPtr(aSegmentDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetMiterDir() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_GetMiterDir(swigCPtr), true);
    return ret;
  }

  public void SetMiterDir(gp.gp_Pnt aMiterDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_SetMiterDir(swigCPtr, gp.gp_Pnt.getCPtr(aMiterDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_HSequenceOfMLineVertexParams GetParams() {
    // Returns a new owning wrapper around the parameter sequence; disposing it is separate from
    // disposing this vertex.
    DxfEnt_HSequenceOfMLineVertexParams ret = new DxfEnt_HSequenceOfMLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_GetParams(swigCPtr), true);
    return ret;
  }

  public void SetParams(DxfEnt_HSequenceOfMLineVertexParams aParams) {
    // Exceptions raised while storing the sequence are rethrown as managed exceptions.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_SetParams(swigCPtr, DxfEnt_HSequenceOfMLineVertexParams.getCPtr(aParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_get_type_name();
    return ret;
  }

  public static DxfEnt_MLineVertex DownCast(Standard.Standard_Transient T) {
    // Casts T natively and wraps the result as owning, independent of T.
    DxfEnt_MLineVertex ret = new DxfEnt_MLineVertex(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
