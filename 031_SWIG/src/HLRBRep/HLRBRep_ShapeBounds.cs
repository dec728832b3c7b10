/*
 * Wraps one native shape-bounds record that holds an outliner, optional shared data, an iso count
 * and index bounds. Construction, Dispose and the finalizer follow the same ownership pattern as
 * the sequence wrapper, and each accessor forwards the handle to a native entry point. Getters
 * that return objects create new managed wrappers, while Sizes and Bounds write their results into
 * the caller's ref variables.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

public class HLRBRep_ShapeBounds : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps the object this wrapper's native
  /// data came from reachable, so that object's finalizer cannot run first.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_ShapeBounds(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal HLRBRep_ShapeBounds(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper ignores Parent, because it controls the lifetime of its own native record.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(HLRBRep_ShapeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_ShapeBounds() {
    Dispose();
  }

  /// <summary>
  /// Unlike the sequence wrapper, there is no base Dispose to call here. The method is virtual, so
  /// subclasses can extend cleanup.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_ShapeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HLRBRep_ShapeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_0(), true) {
  }

  /// <summary>
  /// The outliner and shared data are passed by their Standard_Transient handles, so a null
  /// argument becomes a zero pointer.
  /// </summary>
  public HLRBRep_ShapeBounds(HLRTopoBRep.HLRTopoBRep_OutLiner S, MMgt.MMgt_TShared SData, int nbIso, int V1, int V2, int E1, int E2, int F1, int F2) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_1(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(SData), nbIso, V1, V2, E1, E2, F1, F2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRBRep_ShapeBounds(HLRTopoBRep.HLRTopoBRep_OutLiner S, int nbIso, int V1, int V2, int E1, int E2, int F1, int F2) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_2(Standard.Standard_Transient.getCPtr(S), nbIso, V1, V2, E1, E2, F1, F2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three counts are forwarded unchanged, with no pending-exception check afterwards.
  /// </summary>
  public void Translate(int NV, int NE, int NF) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Translate(swigCPtr, NV, NE, NF);
  }

  public void Shape(HLRTopoBRep.HLRTopoBRep_OutLiner S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Shape__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRTopoBRep.HLRTopoBRep_OutLiner Shape() {
    // Each call makes a fresh wrapper marked as owning, whose lifetime is independent of this
    // record's wrapper.
    return new HLRTopoBRep.HLRTopoBRep_OutLiner(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Shape__SWIG_1(swigCPtr), true);
  }

  public void ShapeData(MMgt.MMgt_TShared SD) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_ShapeData__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(SD));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MMgt.MMgt_TShared ShapeData() {
    // Like Shape(), this builds a new owning wrapper on every call.
    return new MMgt.MMgt_TShared(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_ShapeData__SWIG_1(swigCPtr), true);
  }

  public void NbOfIso(int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_NbOfIso__SWIG_0(swigCPtr, nbIso);
  }

  public int NbOfIso() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_NbOfIso__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The three ints pass by reference in both directions. A pending native error is thrown only
  /// after the native call has returned.
  /// </summary>
  public void Sizes(ref int NV, ref int NE, ref int NF) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Sizes(swigCPtr, ref NV, ref NE, ref NF);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six ref ints follow the same by-reference pattern as Sizes.
  /// </summary>
  public void Bounds(ref int V1, ref int V2, ref int E1, ref int E2, ref int F1, ref int F2) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Bounds(swigCPtr, ref V1, ref V2, ref E1, ref E2, ref F1, ref F2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateMinMax(HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices theTotMinMax) {
    // A null block becomes a zero pointer through getCPtr, and any native error is rethrown after
    // the call.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_UpdateMinMax(swigCPtr, HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(theTotMinMax));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result does not own its memory and keeps a reference to this record, so it must not be
  /// used after this record is disposed.
  /// </summary>
  public HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices MinMax() {
    // Passing false together with this mirrors the sequence's element accessors.
    return new HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_MinMax(swigCPtr), false, this);
  }

}

}
