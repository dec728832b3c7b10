/*
 * Wraps a native object created from an HLRBRep_Algo behind a HandleRef and passes every query to
 * a native entry point, returning each result as a new TopoDS_Shape wrapper that owns its native
 * object. The swigCMemOwn flag decides whether Dispose deletes the native object. The finalizer
 * and Dispose share one path that zeroes the handle, so this wrapper deletes its native object at
 * most once. Overloads taking a shape S pass its pointer along and rethrow any exception the
 * native side left pending, while the no-argument overloads skip that check. CRef lets callers
 * choose between sharing this wrapper and getting one from MakeCopy.
 */
namespace HLRBRep {
using System;
using System.Runtime.InteropServices;

public class HLRBRep_HLRToShape : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call that receives it; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// repeated call cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers (cMemoryOwn false); holding the parent wrapper keeps it from
  /// being collected and finalized while this object still uses the pointer it handed out.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_HLRToShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal HLRBRep_HLRToShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(HLRBRep_HLRToShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path.
  /// </summary>
  ~HLRBRep_HLRToShape() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a concurrent Dispose and finalizer from both seeing a live owned handle and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed pointer is only forgotten, never deleted: a wrapper built with cMemoryOwn
        // false just has its handle zeroed below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_HLRToShape(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips straight to SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an owned wrapper around a new native object made from A, passed through its
  /// Standard_Transient pointer, so a null A reaches native code as a zero pointer. Any exception
  /// the native constructor recorded is rethrown here, after the wrapper already exists.
  /// </summary>
  public HLRBRep_HLRToShape(HLRBRep_Algo A) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_HLRToShape(Standard.Standard_Transient.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership true, so the caller must dispose it. No
  /// pending-exception check follows this call, unlike the overload taking S.
  /// </summary>
  public TopoDS.TopoDS_Shape VCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_VCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes S by pointer, and a null S becomes a zero pointer via getCPtr. A recorded native
  /// exception is rethrown only after the result wrapper is built, so that wrapper is dropped
  /// without being returned.
  /// </summary>
  public TopoDS.TopoDS_Shape VCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_VCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Has no overload taking S. Like the other no-argument queries, it does not check for a pending
  /// native exception.
  /// </summary>
  public TopoDS.TopoDS_Shape OutLineVCompound3d() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound3d(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the V-prefixed queries above: the no-argument form has no exception check, and
  /// the S form has one.
  /// </summary>
  public TopoDS.TopoDS_Shape HCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_HCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape HCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_HCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is an opaque pointer wrapper passed through its own getCPtr, and visible and In3d are
  /// forwarded unchanged to the native call.
  /// </summary>
  public TopoDS.TopoDS_Shape CompoundOfEdges(SWIG.SWIGTYPE_p_HLRBRep_TypeOfResultingEdge type, bool visible, bool In3d) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_CompoundOfEdges__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_HLRBRep_TypeOfResultingEdge.getCPtr(type), visible, In3d), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds S as the first native argument ahead of type, visible and In3d. Otherwise it behaves like
  /// the overload above, including the pending-exception check.
  /// </summary>
  public TopoDS.TopoDS_Shape CompoundOfEdges(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_HLRBRep_TypeOfResultingEdge type, bool visible, bool In3d) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_CompoundOfEdges__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_HLRBRep_TypeOfResultingEdge.getCPtr(type), visible, In3d), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper with ownership true around whatever pointer the native call returns, and
  /// it must be disposed separately from this one.
  /// </summary>
  public HLRBRep_HLRToShape MakeCopy() {
    HLRBRep_HLRToShape ret = new HLRBRep_HLRToShape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_MakeCopy(swigCPtr), true);
    return ret;
  }

/// <summary>
/// Lets a caller decide at use time between sharing Ptr and asking for a MakeCopy result.
/// </summary>
public struct CRef {
  public HLRBRep_HLRToShape Ptr;
  public CRef(HLRBRep_HLRToShape ptr) { Ptr = ptr; }
  /// <summary>
  /// Returns the same wrapper, so disposing the result also disposes Ptr.
  /// </summary>
  public HLRBRep_HLRToShape AsReference() { return Ptr; }
  /// <summary>
  /// Calls MakeCopy on Ptr, so a default CRef with a null Ptr throws NullReferenceException here,
  /// while AsReference just returns null.
  /// </summary>
  public HLRBRep_HLRToShape AsCopy() { return Ptr.MakeCopy(); }
}
}

}
