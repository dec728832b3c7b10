/*
 * Wraps a native DxfEnt_MLineVertexParams holding two counts and two sequences of reals, one for
 * params and one for fills. The counts cross as plain ints. Each sequence crosses as a pointer to
 * a native handle, exposed through SWIGTYPE_p_Handle_TColStd_HSequenceOfReal. Getters wrap the
 * returned pointer as owning, and setters rethrow any native exception recorded during the call.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLineVertexParams : Standard.Standard_Transient {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object behind cPtr.
  /// </summary>
  internal DxfEnt_MLineVertexParams(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete so the native object is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLineVertexParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_MLineVertexParams() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLineVertexParams(), true) {
  }

  /// <summary>
  /// The count is forwarded on its own; this wrapper never derives it from, or updates it with, the
  /// sequence passed to SetParams.
  /// </summary>
  public int GetNbParams() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_GetNbParams(swigCPtr);
    return ret;
  }

  public void SetNbParams(int aNbParams) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_SetNbParams(swigCPtr, aNbParams);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetParams() {
    // The handle comes back in SWIG's opaque pointer wrapper, created with ownership set to true,
    // and is passed back unchanged to the setters.
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_GetParams(swigCPtr), true);
    return ret;
  }

  public void SetParams(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aParams) {
    // A native exception from storing the params handle is rethrown here; the NbParams count is
    // left unchanged by this call.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_SetParams(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like NbParams, this count is independent of the sequence stored by SetFills.
  /// </summary>
  public int GetNbFills() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_GetNbFills(swigCPtr);
    return ret;
  }

  public void SetNbFills(int aNbFills) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_SetNbFills(swigCPtr, aNbFills);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetFills() {
    // Each call yields a new owning opaque wrapper for the fills handle, separate from the one
    // returned by GetParams.
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_GetFills(swigCPtr), true);
    return ret;
  }

  public void SetFills(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aFills) {
    // Exceptions recorded while storing the fills handle surface here as managed exceptions.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_SetFills(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aFills));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_get_type_name();
    return ret;
  }

  public static DxfEnt_MLineVertexParams DownCast(Standard.Standard_Transient T) {
    // Wraps the native cast of T as a new owning object.
    DxfEnt_MLineVertexParams ret = new DxfEnt_MLineVertexParams(OCCwrapCSharpPINVOKE.DxfEnt_MLineVertexParams_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
