/*
 * Wraps a native record that links a fillet to one face: a line index, a transition orientation,
 * two 2D curves and a first and last parameter. Each accessor passes swigCPtr to an
 * OCCwrapCSharpPINVOKE entry point. The wrapper deletes the native record on Dispose only when it
 * owns it, and a non-owning wrapper can hold a reference to a parent object.
 */
namespace ChFiDS {
using global::System;
using global::System.Runtime.InteropServices;

public class ChFiDS_FaceInterference : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; it is set to false before deletion so the record
  /// is freed only once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the garbage collector keeps the owner of the native
  /// memory alive as long as this view exists.
  /// </summary>
  protected object swigParent;

  internal ChFiDS_FaceInterference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFiDS_FaceInterference(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper does not need a parent, because it controls the lifetime of its native
    // memory itself.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null argument becomes a zero handle passed to native code.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_FaceInterference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChFiDS_FaceInterference() {
  Dispose();  }

  /// <summary>
  /// The same lock, clear-ownership-then-delete and zero-handle steps as the spine wrapper; there
  /// is no base class to call, so finalization is suppressed and the method returns.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_FaceInterference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ChFiDS_FaceInterference() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_FaceInterference(), true) {
  }

  /// <summary>
  /// Sets index, transition and both curves in one native call; curves go across as
  /// Standard_Transient pointers, and any native exception is rethrown here.
  /// </summary>
  public void SetInterference(int LineIndex, global::TopAbs.TopAbs_Orientation Trans, global::Geom2d.Geom2d_Curve PCurv1, global::Geom2d.Geom2d_Curve PCurv2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetInterference(swigCPtr, LineIndex, (int)Trans, global::Standard.Standard_Transient.getCPtr(PCurv1), global::Standard.Standard_Transient.getCPtr(PCurv2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orientation is sent as its int value.
  /// </summary>
  public void SetTransition(global::TopAbs.TopAbs_Orientation Trans) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetTransition(swigCPtr, (int)Trans);
  }

  public void SetFirstParameter(double U1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetFirstParameter(swigCPtr, U1);
  }

  public void SetLastParameter(double U1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetLastParameter(swigCPtr, U1);
  }

  /// <summary>
  /// IsFirst picks the end to set: true sets the value FirstParameter reads, false the one
  /// LastParameter reads, as with SetFirstParameter and SetLastParameter.
  /// </summary>
  public void SetParameter(double U1, bool IsFirst) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetParameter(swigCPtr, U1, IsFirst);
  }

  public int LineIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_LineIndex(swigCPtr);
    return ret;
  }

  public void SetLineIndex(int I) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetLineIndex(swigCPtr, I);
  }

  public TopAbs.TopAbs_Orientation Transition() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_Transition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning Geom2d_Curve wrapper around the pointer the native call returns.
  /// </summary>
  public Geom2d.Geom2d_Curve PCurveOnFace() {
    global::Geom2d.Geom2d_Curve ret = new global::Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_PCurveOnFace(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve PCurveOnSurf() {
    global::Geom2d.Geom2d_Curve ret = new global::Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_PCurveOnSurf(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangePCurveOnFace() {
    global::Geom2d.Geom2d_Curve ret = new global::Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_ChangePCurveOnFace(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangePCurveOnSurf() {
    global::Geom2d.Geom2d_Curve ret = new global::Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_ChangePCurveOnSurf(swigCPtr), true);
    return ret;
  }

  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_FirstParameter(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_LastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// For example, Parameter(true) gives the same result as FirstParameter() and Parameter(false)
  /// the same as LastParameter(), through a separate native call.
  /// </summary>
  public double Parameter(bool IsFirst) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_Parameter(swigCPtr, IsFirst);
    return ret;
  }

}

}
