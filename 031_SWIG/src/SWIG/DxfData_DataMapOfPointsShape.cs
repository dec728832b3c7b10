/*
 * Wraps a native map that binds keys (handles to integer sequences) to TopoDS shapes, forwarding
 * every call through P/Invoke entry points on OCCwrapCSharpPINVOKE. Each instance holds the native
 * pointer in swigCPtr and relies on the inherited swigCMemOwn flag to decide whether Dispose
 * deletes the native map. Most calls that can fail natively check the pending-exception slot
 * afterwards and rethrow it as a managed exception. Lookups return shape wrappers that either
 * borrow native memory or, for single-argument Find, own it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_DataMapOfPointsShape : NCollection.NCollection_BaseMap {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, so it addresses the same object as its base-map
  /// view, while swigCPtr keeps the derived pointer used by this class's own calls.
  /// </summary>
  internal DxfData_DataMapOfPointsShape(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(DxfData_DataMapOfPointsShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfData_DataMapOfPointsShape() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from deleting twice; clearing
    // swigCMemOwn before the delete means a repeated Dispose skips the native call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_DataMapOfPointsShape(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later call passes a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After cleanup the finalizer has nothing left to do, so it is suppressed before the base
      // releases its own view.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void Exchange(DxfData_DataMapOfPointsShape theOther) {
    OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Exchange(swigCPtr, DxfData_DataMapOfPointsShape.getCPtr(theOther));
    // Native failures are parked in a pending slot during the call; this check turns them into a
    // managed exception after the call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ReSize, the Clear overloads and Size make no pending-exception check, so they never rethrow a
  /// parked native error here.
  /// </summary>
  public void ReSize(int N) {
    OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_ReSize(swigCPtr, N);
  }

  public bool Bind(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey, TopoDS.TopoDS_Shape theItem) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Bind(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Bound(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey, TopoDS.TopoDS_Shape theItem) {
    global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Bound(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theItem));
    // A zero pointer becomes null; otherwise the wrapper is created with ownership false, so
    // disposing it never frees the native shape.
    TopoDS.TopoDS_Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_IsBound(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_UnBind(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Seek(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Seek(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey));
    TopoDS.TopoDS_Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Find(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    // Ownership true means disposing the returned shape frees its native memory.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Find__SWIG_0(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Find(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey, ref TopoDS.TopoDS_Shape theValue) {
    // The existing wrapper's native pointer is passed, so any result is written into that object;
    // the managed reference is never reassigned, and a null theValue passes a zero pointer.
    bool ret = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Find__SWIG_1(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey), TopoDS.TopoDS_Shape.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape ChangeSeek(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_ChangeSeek(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey));
    TopoDS.TopoDS_Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoDS.TopoDS_Shape(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape.CRef ChangeFind(SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t theKey) {
    // The wrapper does not own its memory and is also given this map; it is then handed back
    // inside a CRef.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_ChangeFind(swigCPtr, SWIGTYPE_p_HandleT_TColStd_HSequenceOfInteger_t.getCPtr(theKey)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public void Clear(bool doReleaseMemory) {
    OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Clear__SWIG_0(swigCPtr, doReleaseMemory);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Clear__SWIG_1(swigCPtr);
  }

  public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
    // The allocator's pointer is obtained through Standard_Transient.getCPtr, so a null allocator
    // passes a zero handle.
    OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Clear__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.DxfData_DataMapOfPointsShape_Size(swigCPtr);
  }

}

}
