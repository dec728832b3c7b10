/*
 * Groups static helpers over STEP geometry, each of which forwards its arguments to
 * OCCwrapCSharpPINVOKE and rethrows any recorded native exception before returning. PCurve returns
 * an integer from a surface curve, surface and pcurve, the two seam methods return booleans about
 * an edge within an edge loop, and UpdateParam3d may change two curve parameters in place. An
 * instance holds only a native pointer with owned disposal and is not needed for the static calls.
 */
namespace StepToTopoDS {
using System;
using System.Runtime.InteropServices;
public class StepToTopoDS_GeometricTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// while this wrapper lives.
  /// </summary>
  protected object swigParent;

  internal StepToTopoDS_GeometricTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_GeometricTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepToTopoDS_GeometricTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_GeometricTool() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deletion so that repeated Dispose calls cannot delete the
          // native tool twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_GeometricTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// last is passed through unchanged; the overload without it calls a separate native entry point.
  /// </summary>
  public static int PCurve(StepGeom.StepGeom_SurfaceCurve SC, StepGeom.StepGeom_Surface S, StepGeom.StepGeom_Pcurve PC, int last) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_PCurve__SWIG_0(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(PC), last);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int PCurve(StepGeom.StepGeom_SurfaceCurve SC, StepGeom.StepGeom_Surface S, StepGeom.StepGeom_Pcurve PC) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_PCurve__SWIG_1(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(PC));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsSeamCurve and IsLikeSeam take the same four entities and differ only in the native function
  /// they reach; null arguments arrive as null pointers.
  /// </summary>
  public static bool IsSeamCurve(StepGeom.StepGeom_SurfaceCurve SC, StepGeom.StepGeom_Surface S, StepShape.StepShape_Edge E, StepShape.StepShape_EdgeLoop EL) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_IsSeamCurve(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(E), Standard.Standard_Transient.getCPtr(EL));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsLikeSeam(StepGeom.StepGeom_SurfaceCurve SC, StepGeom.StepGeom_Surface S, StepShape.StepShape_Edge E, StepShape.StepShape_EdgeLoop EL) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_IsLikeSeam(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(E), Standard.Standard_Transient.getCPtr(EL));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// w1 and w2 are passed by reference, so native code can change both in place, and callers must
  /// read them back after the call along with the returned bool; preci is passed unchanged.
  /// </summary>
  public static bool UpdateParam3d(Geom.Geom_Curve C, ref double w1, ref double w2, double preci) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_GeometricTool_UpdateParam3d(Standard.Standard_Transient.getCPtr(C), ref w1, ref w2, preci);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native tool that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StepToTopoDS_GeometricTool() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_GeometricTool(), true) {
  }

}

}
