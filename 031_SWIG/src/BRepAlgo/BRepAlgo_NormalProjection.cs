/*
 * Wraps a native normal-projection algorithm behind a disposable C# object, forwarding every call
 * through OCCwrapCSharpPINVOKE with the stored native pointer. A caller creates it, optionally
 * passing a shape to the native constructor, feeds shapes through Init and Add, and adjusts
 * parameters. It then calls Build and checks IsDone before reading Projection, Ancestor, Couple or
 * Generated. Calls that take wrapped arguments check for an exception recorded by the native side
 * and rethrow it in C#.
 */
namespace BRepAlgo {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepAlgo_NormalProjection : IDisposable {
  /// <summary>
  /// Native object pointer, paired with this wrapper so the wrapper is not collected while a native
  /// call uses the handle; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers; it holds a reference so the owner stays reachable as long as
  /// this wrapper does.
  /// </summary>
  protected object swigParent;

  internal BRepAlgo_NormalProjection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgo_NormalProjection(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    if (!(cMemoryOwn)) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so the native call receives a null pointer and no C#
  /// exception is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(BRepAlgo_NormalProjection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On the finalizer path the same Dispose runs, so a wrapper that was never disposed explicitly
  /// still frees an owned native object.
  /// </summary>
  ~BRepAlgo_NormalProjection() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless. The first call deletes an owned native object and zeroes the
  /// handle; later calls find a zero handle and only suppress finalization. A non-owning wrapper
  /// just drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAlgo_NormalProjection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepAlgo_NormalProjection() : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_NormalProjection__SWIG_0(), true) {
  }

  public BRepAlgo_NormalProjection(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_NormalProjection__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape ToProj) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Add(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ToProj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The continuity enum is passed to the native side as its integer value.
  /// </summary>
  public void SetParams(double Tol3D, double Tol2D, GeomAbs.GeomAbs_Shape InternalContinuity, int MaxDegree, int MaxSeg) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetParams(swigCPtr, Tol3D, Tol2D, (int)InternalContinuity, MaxDegree, MaxSeg);
  }

  public void SetDefaultParams() {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetDefaultParams(swigCPtr);
  }

  public void SetMaxDistance(double MaxDist) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetMaxDistance(swigCPtr, MaxDist);
  }

  public void Compute3d(bool With3d) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Compute3d__SWIG_0(swigCPtr, With3d);
  }

  public void Compute3d() {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Compute3d__SWIG_1(swigCPtr);
  }

  public void SetLimit(bool FaceBoundaries) {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetLimit__SWIG_0(swigCPtr, FaceBoundaries);
  }

  public void SetLimit() {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetLimit__SWIG_1(swigCPtr);
  }

  public void Build() {
    OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Build(swigCPtr);
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_IsDone(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape Projection() {
    // The returned wrapper owns its native shape (ownership flag true), so disposing it deletes
    // that shape independently of this algorithm.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Projection(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Ancestor(TopoDS.TopoDS_Edge E) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Ancestor(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Couple(TopoDS.TopoDS_Edge E) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Couple(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
    // With the ownership flag false, the list wrapper never deletes the native list, and it holds
    // no reference to this algorithm.
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsElementary(Adaptor3d.Adaptor3d_Curve C) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_IsElementary(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool BuildWire(SWIGTYPE_p_TopTools_ListOfShape Liste) {
    // Liste is passed as a native pointer, and the native boolean result is returned once any
    // pending native exception has been rethrown.
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_BuildWire(swigCPtr, SWIGTYPE_p_TopTools_ListOfShape.getCPtr(Liste));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
