/*
 * Wraps a native algorithm base class that extends BRepBuilderAPI_MakeShape. It exposes error and
 * warning codes, the allocator, a parallel-run flag, a progress indicator and the result shape.
 * Its constructors are internal, so instances come only from code inside this assembly, and it
 * declares no finalizer of its own.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepAlgoAPI_Algo : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepAlgoAPI_Algo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// When this wrapper owns the native object, it clears the flag and throws MethodAccessException
  /// instead of deleting, leaving the handle set and skipping base.Dispose. A second call then
  /// finds the flag false, zeroes the handle and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Status codes are returned as raw integers from the native side.
  /// </summary>
  public int ErrorStatus() {
    int ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_ErrorStatus(swigCPtr);
    return ret;
  }

  public int WarningStatus() {
    int ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_WarningStatus(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_BOPCol_BaseAllocator Allocator() {
    // The allocator wrapper is created without ownership and never deletes the native allocator.
    SWIGTYPE_p_BOPCol_BaseAllocator ret = new SWIGTYPE_p_BOPCol_BaseAllocator(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_Allocator(swigCPtr), false);
    return ret;
  }

  public void SetRunParallel(bool theFlag) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SetRunParallel(swigCPtr, theFlag);
  }

  public bool RunParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_RunParallel(swigCPtr);
    return ret;
  }

  public void SetProgressIndicator(Message.Message_ProgressIndicator theObj) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SetProgressIndicator(swigCPtr, Standard.Standard_Transient.getCPtr(theObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TopoDS.TopoDS_Shape Shape() {
    // The result is wrapped with ownership, so each call yields a separately disposable shape
    // wrapper.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_Shape(swigCPtr), true);
    return ret;
  }

}

}
