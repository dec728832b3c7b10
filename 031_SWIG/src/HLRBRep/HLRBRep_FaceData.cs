/*
 * Wraps a native per-face record with the same ownership scheme as the edge wrapper: an owned or
 * borrowed pointer, a finalizer that disposes, and a parent link held by views. Set takes the
 * face, orientation, closed flag and wire count. SetWire and SetWEdge address wire entries by
 * index, and paired overloads get and set single flags, a size and the orientation. Wires returns
 * a block wrapper created as owner, while Geometry returns a non-owning surface view tied to this
 * object.
 */
namespace HLRBRep
{

using System;
using System.Runtime.InteropServices;
using SWIG;

public class HLRBRep_FaceData : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that passes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Non-null only for a borrowed pointer built with a parent.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_FaceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal HLRBRep_FaceData(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_FaceData obj) {
    // A null wrapper yields a zero handle for native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer disposes, so an undisposed owning wrapper still frees its native record.
  /// </summary>
  ~HLRBRep_FaceData() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before delete and zeroing the handle after it makes repeated Dispose calls
  /// do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_HLRBRep_FaceData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Default construction allocates a native record and owns it.
  /// </summary>
  public HLRBRep_FaceData() : this(OCCwrapCSharpPINVOKE.new_HLRBRep_FaceData(), true) {
  }

  public void Set(TopoDS.TopoDS_Face FG, TopAbs.TopAbs_Orientation Or, bool Cl, int NW) {
    // The orientation enum crosses as an int. Set is the only method here that rethrows a pending
    // native exception.
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Set(swigCPtr, TopoDS.TopoDS_Face.getCPtr(FG), (int)Or, Cl, NW);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices are passed unchanged, and a native failure is not rethrown by this call.
  /// </summary>
  public void SetWire(int WI, int NE) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_SetWire(swigCPtr, WI, NE);
  }

  /// <summary>
  /// Or is cast to int, and the indices WI, EWI and EI and the four flags go through without
  /// managed checks or an exception check.
  /// </summary>
  public void SetWEdge(int WI, int EWI, int EI, TopAbs.TopAbs_Orientation Or, bool OutL, bool Inte, bool Dble, bool IsoL) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_SetWEdge(swigCPtr, WI, EWI, EI, (int)Or, OutL, Inte, Dble, IsoL);
  }

  /// <summary>
  /// Each flag below has a getter (__SWIG_0) and a setter taking bool B (__SWIG_1).
  /// </summary>
  public bool Selected() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Selected__SWIG_0(swigCPtr);
  }

  public void Selected(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Selected__SWIG_1(swigCPtr, B);
  }

  public bool Back() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Back__SWIG_0(swigCPtr);
  }

  public void Back(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Back__SWIG_1(swigCPtr, B);
  }

  public bool Side() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Side__SWIG_0(swigCPtr);
  }

  public void Side(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Side__SWIG_1(swigCPtr, B);
  }

  public bool Closed() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Closed__SWIG_0(swigCPtr);
  }

  public void Closed(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Closed__SWIG_1(swigCPtr, B);
  }

  public bool Hiding() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Hiding__SWIG_0(swigCPtr);
  }

  public void Hiding(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Hiding__SWIG_1(swigCPtr, B);
  }

  public bool Simple() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Simple__SWIG_0(swigCPtr);
  }

  public void Simple(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Simple__SWIG_1(swigCPtr, B);
  }

  public bool Cut() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cut__SWIG_0(swigCPtr);
  }

  public void Cut(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cut__SWIG_1(swigCPtr, B);
  }

  public bool WithOutL() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_WithOutL__SWIG_0(swigCPtr);
  }

  public void WithOutL(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_WithOutL__SWIG_1(swigCPtr, B);
  }

  public bool Plane() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Plane__SWIG_0(swigCPtr);
  }

  public void Plane(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Plane__SWIG_1(swigCPtr, B);
  }

  public bool Cylinder() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cylinder__SWIG_0(swigCPtr);
  }

  public void Cylinder(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cylinder__SWIG_1(swigCPtr, B);
  }

  public bool Cone() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cone__SWIG_0(swigCPtr);
  }

  public void Cone(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cone__SWIG_1(swigCPtr, B);
  }

  public bool Sphere() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Sphere__SWIG_0(swigCPtr);
  }

  public void Sphere(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Sphere__SWIG_1(swigCPtr, B);
  }

  public bool Torus() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Torus__SWIG_0(swigCPtr);
  }

  public void Torus(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Torus__SWIG_1(swigCPtr, B);
  }

  /// <summary>
  /// Size is double precision, unlike the single-precision Tolerance.
  /// </summary>
  public double Size() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Size__SWIG_0(swigCPtr);
  }

  public void Size(double S) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Size__SWIG_1(swigCPtr, S);
  }

  /// <summary>
  /// Orientation round-trips through int casts in both directions, with no range check on the way
  /// back.
  /// </summary>
  public TopAbs.TopAbs_Orientation Orientation() {
    return (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Orientation__SWIG_0(swigCPtr);
  }

  public void Orientation(TopAbs.TopAbs_Orientation O) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Orientation__SWIG_1(swigCPtr, (int)O);
  }

  /// <summary>
  /// The block wrapper is created with ownership set and no parent, so its own Dispose, not this
  /// face data, governs it.
  /// </summary>
  public HLRAlgo.HLRAlgo_WiresBlock Wires() {
    return new HLRAlgo.HLRAlgo_WiresBlock(OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Wires(swigCPtr), true);
  }

  /// <summary>
  /// The surface view borrows native memory and holds this as parent.
  /// </summary>
  public HLRBRep_Surface Geometry() {
    return new HLRBRep_Surface(OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Geometry(swigCPtr), false, this);
  }

  /// <summary>
  /// Single-precision tolerance, read only.
  /// </summary>
  public float Tolerance() {
    return OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Tolerance(swigCPtr);
  }

}

}
