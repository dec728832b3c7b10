/*
 * Wraps a native wire-vertex fixer as a standalone disposable object. Three Init overloads load
 * input: a wire with a precision, a wire data object with a precision, or an analysis object.
 * FixSame and Fix return ints, while Wire, WireData and Analyzer read state back. Every Init
 * checks for a pending native exception and rethrows it, but the other calls do not.
 */
namespace ShapeFix {

using System;
using System.Runtime.InteropServices;

public class ShapeFix_WireVertex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal ShapeFix_WireVertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Only a non-owning wrapper keeps Parent, so the owner it borrows from stays reachable as long
  /// as this wrapper is.
  /// </summary>
  internal ShapeFix_WireVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(ShapeFix_WireVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeFix_WireVertex() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so later
  /// calls, including the finalizer's, skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix_WireVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ShapeFix_WireVertex() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_WireVertex(), true) {
  }

  public void Init(TopoDS.TopoDS_Wire wire, double preci) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_0(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), preci);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wire data is passed through Standard_Transient.getCPtr rather than a getCPtr of its own
  /// type.
  /// </summary>
  public void Init(ShapeExtend.ShapeExtend_WireData sbwd, double preci) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(sbwd), preci);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(ShapeAnalysis.ShapeAnalysis_WireVertex sawv) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Init__SWIG_2(swigCPtr, ShapeAnalysis.ShapeAnalysis_WireVertex.getCPtr(sawv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The analyzer is wrapped as non-owning with this fixer as its parent. It therefore does not own
  /// the native analyzer, and its reference keeps this fixer reachable.
  /// </summary>
  public ShapeAnalysis.ShapeAnalysis_WireVertex Analyzer() {
    ShapeAnalysis.ShapeAnalysis_WireVertex ret = new ShapeAnalysis.ShapeAnalysis_WireVertex(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Analyzer(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// WireData and Wire, by contrast, return new owning wrappers on each call.
  /// </summary>
  public ShapeExtend.ShapeExtend_WireData WireData() {
    ShapeExtend.ShapeExtend_WireData ret = new ShapeExtend.ShapeExtend_WireData(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_WireData(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire Wire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Wire(swigCPtr), true);
    return ret;
  }

  public int FixSame() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_FixSame(swigCPtr);
  }

  public int Fix() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_WireVertex_Fix(swigCPtr);
  }

}

}
