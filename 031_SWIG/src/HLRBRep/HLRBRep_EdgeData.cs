/*
 * Wraps a native per-edge record. Set passes its initial values in one call, paired overloads read
 * and write single boolean and integer fields, and other accessors hand out views of its MinMax
 * indices, status and curve geometry. The wrapper either owns its native pointer, deleting it in
 * Dispose or the finalizer, or borrows it and may hold a parent reference that keeps the owning
 * wrapper reachable. Every call forwards through swigCPtr to OCCwrapCSharpPINVOKE; only Set and
 * UpdateMinMax check for a pending native exception.
 */
namespace HLRBRep
{

using System;
using System.Runtime.InteropServices;
using SWIG;

public class HLRBRep_EdgeData : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected during a
  /// P/Invoke call that uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object in Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so a view keeps its owner reachable while the view itself is
  /// referenced.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_EdgeData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is true, Parent is dropped, because an owning wrapper needs nothing kept alive
  /// for it.
  /// </summary>
  internal HLRBRep_EdgeData(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_EdgeData obj) {
    // A null wrapper maps to a zero handle, which is what native code receives for a missing
    // argument.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owning wrapper that was never disposed still releases its
  /// native object when collected.
  /// </summary>
  ~HLRBRep_EdgeData() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete call and the handle is zeroed after it, so repeated
  /// calls do nothing. GC.SuppressFinalize stops the finalizer from running again after an explicit
  /// Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_HLRBRep_EdgeData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Default construction allocates a native record and owns it.
  /// </summary>
  public HLRBRep_EdgeData() : this(OCCwrapCSharpPINVOKE.new_HLRBRep_EdgeData(), true) {
  }

  /// <summary>
  /// All thirteen values reach native code in one call; Start and End are double, while TolStart
  /// and TolEnd are single precision.
  /// </summary>
  public void Set(bool Reg1, bool RegN, TopoDS.TopoDS_Edge EG, int V1, int V2, bool Out1, bool Out2, bool Cut1, bool Cut2, double Start, float TolStart, double End, float TolEnd) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Set(swigCPtr, Reg1, RegN, TopoDS.TopoDS_Edge.getCPtr(EG), V1, V2, Out1, Out2, Cut1, Cut2, Start, TolStart, End, TolEnd);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each flag below has a getter overload (__SWIG_0) and a setter overload taking bool B
  /// (__SWIG_1); neither checks for native exceptions.
  /// </summary>
  public bool Selected() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Selected__SWIG_0(swigCPtr);
  }

  public void Selected(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Selected__SWIG_1(swigCPtr, B);
  }

  public bool Rg1Line() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Rg1Line__SWIG_0(swigCPtr);
  }

  public void Rg1Line(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Rg1Line__SWIG_1(swigCPtr, B);
  }

  public bool RgNLine() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_RgNLine__SWIG_0(swigCPtr);
  }

  public void RgNLine(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_RgNLine__SWIG_1(swigCPtr, B);
  }

  public bool Vertical() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Vertical__SWIG_0(swigCPtr);
  }

  public void Vertical(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Vertical__SWIG_1(swigCPtr, B);
  }

  public bool Simple() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Simple__SWIG_0(swigCPtr);
  }

  public void Simple(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Simple__SWIG_1(swigCPtr, B);
  }

  public bool OutLVSta() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVSta__SWIG_0(swigCPtr);
  }

  public void OutLVSta(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVSta__SWIG_1(swigCPtr, B);
  }

  public bool OutLVEnd() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVEnd__SWIG_0(swigCPtr);
  }

  public void OutLVEnd(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVEnd__SWIG_1(swigCPtr, B);
  }

  public bool CutAtSta() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtSta__SWIG_0(swigCPtr);
  }

  public void CutAtSta(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtSta__SWIG_1(swigCPtr, B);
  }

  public bool CutAtEnd() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtEnd__SWIG_0(swigCPtr);
  }

  public void CutAtEnd(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtEnd__SWIG_1(swigCPtr, B);
  }

  public bool VerAtSta() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtSta__SWIG_0(swigCPtr);
  }

  public void VerAtSta(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtSta__SWIG_1(swigCPtr, B);
  }

  public bool VerAtEnd() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtEnd__SWIG_0(swigCPtr);
  }

  public void VerAtEnd(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtEnd__SWIG_1(swigCPtr, B);
  }

  public bool AutoIntersectionDone() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_AutoIntersectionDone__SWIG_0(swigCPtr);
  }

  public void AutoIntersectionDone(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_AutoIntersectionDone__SWIG_1(swigCPtr, B);
  }

  public bool Used() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Used__SWIG_0(swigCPtr);
  }

  public void Used(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Used__SWIG_1(swigCPtr, B);
  }

  /// <summary>
  /// HideCount, VSta and VEnd follow the same getter and setter pairing with int values.
  /// </summary>
  public int HideCount() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_HideCount__SWIG_0(swigCPtr);
  }

  public void HideCount(int I) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_HideCount__SWIG_1(swigCPtr, I);
  }

  public int VSta() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VSta__SWIG_0(swigCPtr);
  }

  public void VSta(int I) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VSta__SWIG_1(swigCPtr, I);
  }

  public int VEnd() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VEnd__SWIG_0(swigCPtr);
  }

  public void VEnd(int I) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VEnd__SWIG_1(swigCPtr, I);
  }

  /// <summary>
  /// theTotMinMax is passed by handle, and a pending native exception is rethrown as a managed one.
  /// </summary>
  public void UpdateMinMax(HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices theTotMinMax) {
    OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_UpdateMinMax(swigCPtr, HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(theTotMinMax));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The MinMax view holds this edge data as parent, so the edge stays alive as long as the view does.
  /// </summary>
  public HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices MinMax() {
    return new HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices(OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_MinMax(swigCPtr), false, this);
  }

  /// <summary>
  /// Status, ChangeGeometry and Geometry, like MinMax, return non-owning views with this as parent.
  /// </summary>
  public HLRAlgo.HLRAlgo_EdgeStatus Status() {
    return new HLRAlgo.HLRAlgo_EdgeStatus(OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Status(swigCPtr), false, this);
  }

  public HLRBRep_Curve ChangeGeometry() {
    return new HLRBRep_Curve(OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_ChangeGeometry(swigCPtr), false, this);
  }

  public HLRBRep_Curve Geometry() {
    return new HLRBRep_Curve(OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Geometry(swigCPtr), false, this);
  }

  /// <summary>
  /// A zero pointer gives null. The curve wrapper gets no parent, so this edge data must be kept
  /// alive while the curve is used.
  /// </summary>
  public HLRBRep_Curve Curve() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Curve(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HLRBRep_Curve(cPtr, false);
  }

  /// <summary>
  /// Single-precision tolerance, read only; no setter overload exists here.
  /// </summary>
  public float Tolerance() {
    return OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Tolerance(swigCPtr);
  }

}

}
