/*
 * Wraps a native hatch boundary made of an integer type code, a polyline, an edge set and an
 * integer sequence. Each of these is read or written by one direct call into OCCwrapCSharpPINVOKE
 * on swigCPtr. Getters for objects return new wrappers. Setters that take objects rethrow errors
 * the native call left pending. Dispose frees the native boundary only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_HatchBoundary : Standard.Standard_Transient {
  internal DxfEnt_HatchBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native delete runs only while the wrapper still owns the pointer; the flag is
          // cleared first, so a repeated Dispose cannot run it again.
          OCCwrapCSharpPINVOKE.delete_DxfEnt_HatchBoundary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_HatchBoundary() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_HatchBoundary(), true) {
  }

  /// <summary>
  /// This int-returning GetType hides object.GetType for callers holding a DxfEnt_HatchBoundary
  /// reference; through a reference typed as object, the runtime Type method is called instead.
  /// </summary>
  public int GetType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_GetType(swigCPtr);
  }

  /// <summary>
  /// The type code is passed through unchecked; nothing here validates it or uses it to choose
  /// between GetPolyline and GetEdges.
  /// </summary>
  public void SetType(int aType) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_SetType(swigCPtr, aType);
  }

  public DxfEnt_HatchPolylineBoundary GetPolyline() {
    // The polyline wrapper is created as owner of the pointer the native getter returns.
    return new DxfEnt_HatchPolylineBoundary(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_GetPolyline(swigCPtr), true);
  }

  public void SetPolyline(DxfEnt_HatchPolylineBoundary aPolyline) {
    // The argument's pointer is taken through the Standard_Transient base accessor; a native error
    // left pending by the call is rethrown afterwards.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_SetPolyline(swigCPtr, Standard.Standard_Transient.getCPtr(aPolyline));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_HatchBoundaryEdges GetEdges() {
    return new DxfEnt_HatchBoundaryEdges(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_GetEdges(swigCPtr), true);
  }

  public void SetEdges(DxfEnt_HatchBoundaryEdges aEdges) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_SetEdges(swigCPtr, Standard.Standard_Transient.getCPtr(aEdges));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetNbSourceObjects() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_GetNbSourceObjects(swigCPtr);
  }

  public void SetNbSourceObjects(int aNbSourceObjects) {
    // Only the count is stored; the wrapper neither resizes nor checks the sequence returned by
    // GetSourceObjects.
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_SetNbSourceObjects(swigCPtr, aNbSourceObjects);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetSourceObjects() {
    // Built with ownership false, so the returned wrapper is not marked to free the native
    // sequence handle.
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_GetSourceObjects(swigCPtr), false);
  }

  public void SetSourceObjects(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aSourceObjects) {
    OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_SetSourceObjects(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aSourceObjects));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_get_type_name();
  }

  public static DxfEnt_HatchBoundary DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result as owned, then rethrows any native error left pending by
    // the call.
    DxfEnt_HatchBoundary ret = new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_HatchBoundary_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
