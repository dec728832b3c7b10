/*
 * Wraps a native hatch polyline boundary object in a managed class. Each getter and setter is
 * forwarded through OCCwrapCSharpPINVOKE with the stored native pointer. An instance comes either
 * from the public constructor, which owns the new native object, or from DownCast, which wraps a
 * pointer converted from a Standard_Transient. Dispose releases the owned native object at most
 * once.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchPolylineBoundary : Standard.Standard_Transient {
  internal DxfEnt_HatchPolylineBoundary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls. The ownership flag is cleared before the
    // native delete, and the handle is then zeroed, so a repeated call skips the whole block and
    // never deletes twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchPolylineBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchPolylineBoundary() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchPolylineBoundary(), true) {
  }

  /// <summary>
  /// The flags here travel as int, not bool. The vertex count is set by its own call and is not
  /// derived from the sequence passed to SetVertices.
  /// </summary>
  public int GetHasBulge() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_GetHasBulge(swigCPtr);
  }

  public void SetHasBulge(int aHasBulge) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_SetHasBulge(swigCPtr, aHasBulge);
  }

  public int GetIsClosed() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_GetIsClosed(swigCPtr);
  }

  public void SetIsClosed(int aIsClosed) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_SetIsClosed(swigCPtr, aIsClosed);
  }

  public int GetNbVertices() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_GetNbVertices(swigCPtr);
  }

  public void SetNbVertices(int aNbVertices) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_SetNbVertices(swigCPtr, aNbVertices);
  }

  public DxfEnt_HSequenceOfLWPolylineVertex GetVertices() {
    // Passing true hands ownership of the returned native object to the new wrapper, so disposing
    // that wrapper deletes it.
    return new DxfEnt_HSequenceOfLWPolylineVertex(OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_GetVertices(swigCPtr), true);
  }

  public void SetVertices(DxfEnt_HSequenceOfLWPolylineVertex aVertices) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_SetVertices(swigCPtr, DxfEnt_HSequenceOfLWPolylineVertex.getCPtr(aVertices));
    // Errors raised inside the native call are queued by the interop glue and rethrown here as
    // managed exceptions.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_get_type_name();
  }

  public static DxfEnt_HatchPolylineBoundary DownCast(Standard.Standard_Transient T) {
    DxfEnt_HatchPolylineBoundary ret = new DxfEnt_HatchPolylineBoundary(OCCwrapCSharpPINVOKE.DxfEnt_HatchPolylineBoundary_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
