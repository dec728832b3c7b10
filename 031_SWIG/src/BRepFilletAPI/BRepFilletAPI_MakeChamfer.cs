/*
 * A managed wrapper around a native chamfer operation on a shape. Each public method passes the
 * native pointer in swigCPtr, plus the pointers of any shape arguments, to a matching P/Invoke
 * entry in SWIG.OCCwrapCSharpPINVOKE. Many methods then check SWIGPendingException and rethrow any
 * error the native side recorded. Most setters and queries take a contour index IC, and Contour
 * maps an edge to that index. Ownership shared with the base class decides whether Dispose deletes
 * the native object, and after Dispose every call passes a zero handle.
 */
namespace BRepFilletAPI {

using System;
using System.Runtime.InteropServices;

 public class BRepFilletAPI_MakeChamfer : BRepFilletAPI_LocalOperation {
  /// <summary>
  /// Holds the pointer typed for this class; the base class receives the upcast pointer instead, so
  /// both views of one native object are kept. HandleRef keeps this wrapper reachable for the
  /// duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to the base constructor, because a derived-type pointer
  /// may not be valid as a base-type pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal BRepFilletAPI_MakeChamfer(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the constructor above, but Parent is also forwarded to the base constructor.
  /// </summary>
  internal BRepFilletAPI_MakeChamfer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepFilletAPI_MakeChamfer obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepFilletAPI_MakeChamfer() {
    // If the caller never disposes, the finalizer still routes through Dispose, so an owned native
    // object is deleted.
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes explicit Dispose calls with each other and with the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_MakeChamfer(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a later Dispose skips the
        // native block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the finalizer is no longer needed. base.Dispose then releases
      // the base class's own hold on the object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor runs before the C# body, and true marks the new object as owned by this
  /// wrapper.
  /// </summary>
  public BRepFilletAPI_MakeChamfer(TopoDS.TopoDS_Shape S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeChamfer(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    // Native code stores errors in a pending slot instead of throwing across the boundary.
    // Retrieve clears that slot and returns the exception so it can be thrown here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Add(TopoDS.TopoDS_Edge E) {
    // Passes only the edge, with no distance or face, unlike the Add overloads below.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(double Dis, TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    // One-distance form, which registers edge E with a single distance Dis relative to face F.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_1(swigCPtr, Dis, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDist(double Dis, int IC, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDist(swigCPtr, Dis, IC, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes back through ref Dis. Whatever the caller passes in can be overwritten by the
  /// native call.
  /// </summary>
  public void GetDist(int IC, ref double Dis) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_GetDist(swigCPtr, IC, ref Dis);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(double Dis1, double Dis2, TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    // Two-distance form, taking separate values Dis1 and Dis2 for edge E relative to face F.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Add__SWIG_2(swigCPtr, Dis1, Dis2, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDists(double Dis1, double Dis2, int IC, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDists(swigCPtr, Dis1, Dis2, IC, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both distances for contour IC are written back through the two ref parameters.
  /// </summary>
  public void Dists(int IC, ref double Dis1, ref double Dis2) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Dists(swigCPtr, IC, ref Dis1, ref Dis2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddDA(double Dis, double Angle, TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    // Distance-angle form, which passes a distance and an angle for edge E relative to face F.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_AddDA(swigCPtr, Dis, Angle, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDistAngle(double Dis, double Angle, int IC, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_SetDistAngle(swigCPtr, Dis, Angle, IC, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three results come back through ref parameters, including a bool flag set by the native side.
  /// </summary>
  public void GetDistAngle(int IC, ref double Dis, ref double Angle, ref bool DisOnFace1) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_GetDistAngle(swigCPtr, IC, ref Dis, ref Angle, ref DisOnFace1);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSymetric(int IC) {
    // Unlike the setters, these three queries do not check the pending-exception slot, so a native
    // error here is not rethrown.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsSymetric(swigCPtr, IC);
    return ret;
  }

  public bool IsTwoDistances(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsTwoDistances(swigCPtr, IC);
    return ret;
  }

  public bool IsDistanceAngle(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsDistanceAngle(swigCPtr, IC);
    return ret;
  }

  public override void ResetContour(int IC) {
    // There is no pending-exception check after this call.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_ResetContour(swigCPtr, IC);
  }

  public override int NbContours() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_NbContours(swigCPtr);
    return ret;
  }

  public override int Contour(TopoDS.TopoDS_Edge E) {
    // Maps an edge to a contour index; the result can then be used as IC in the other methods.
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Contour(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int NbEdges(int I) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_NbEdges(swigCPtr, I);
    return ret;
  }

  public override TopoDS.TopoDS_Edge Edge(int I, int J) {
    // true makes each returned wrapper own its native edge, so every call yields a separate object
    // that deletes its edge on dispose.
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Edge(swigCPtr, I, J), true);
    return ret;
  }

  public override void Remove(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Remove(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double Length(int IC) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Length(swigCPtr, IC);
    return ret;
  }

  public override TopoDS.TopoDS_Vertex FirstVertex(int IC) {
    // The vertex wrapper owns the returned native vertex, as with Edge.
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_FirstVertex(swigCPtr, IC), true);
    return ret;
  }

  public override TopoDS.TopoDS_Vertex LastVertex(int IC) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_LastVertex(swigCPtr, IC), true);
    return ret;
  }

  public override double Abscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Abscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double RelativeAbscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_RelativeAbscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool ClosedAndTangent(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_ClosedAndTangent(swigCPtr, IC);
    return ret;
  }

  public override bool Closed(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Closed(swigCPtr, IC);
    return ret;
  }

  public override void Build() {
    // Forwards directly to the native call; there is no exception check, so failures are not
    // surfaced here.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Build(swigCPtr);
  }

  public override void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Reset(swigCPtr);
  }

  public TopOpeBRepBuild.TopOpeBRepBuild_HBuilder Builder() {
    // The returned builder wrapper is marked as owning its native handle.
    TopOpeBRepBuild.TopOpeBRepBuild_HBuilder ret = new TopOpeBRepBuild.TopOpeBRepBuild_HBuilder(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Builder(swigCPtr), true);
    return ret;
  }

  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape EorV) {
    // false means the wrapper does not own the list, so disposing it does not free the native
    // list.
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(EorV)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape F) {
    // The list is not owned, as with Generated.
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsDeleted(TopoDS.TopoDS_Shape F) {
    // Checks for a pending native error before returning the flag.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Simulate(int IC) {
    // No pending-exception check follows this call.
    SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Simulate(swigCPtr, IC);
  }

  public override int NbSurf(int IC) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_NbSurf(swigCPtr, IC);
    return ret;
  }

  public override SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1 Sect(int IC, int IS) {
    // Here, unlike the list results above, the returned handle wrapper is created with ownership.
    SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1 ret = new SWIG.SWIGTYPE_p_Handle_ChFiDS_SecHArray1(SWIG.OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeChamfer_Sect(swigCPtr, IC, IS), true);
    return ret;
  }

}

}
