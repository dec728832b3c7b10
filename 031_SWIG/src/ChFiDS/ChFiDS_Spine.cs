/*
 * Exposes a native spine object to C# as a thin wrapper. Instance methods pass the stored native
 * pointer, swigCPtr, and their arguments to a matching entry point in the P/Invoke class, then
 * convert the result back. Enums cross as integers, wrapped objects as their native pointers, and
 * doubles by reference where the native side writes a value back. Returned objects get an
 * ownership flag that decides whether disposing them frees native memory. Every method that takes
 * a wrapped object, plus the Parameter overloads, checks the pending-exception slot afterwards so
 * native errors surface as C# exceptions.
 */
namespace ChFiDS {
using System;
using System.Runtime.InteropServices;

public class ChFiDS_Spine : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true, Dispose deletes the native object;
  /// with false, deletion is left to its owner. Both values go to the base constructor.
  /// </summary>
  internal ChFiDS_Spine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock keeps two threads from both seeing a live handle and deleting the native object
    // twice.
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so deletion is skipped, though
      // base.Dispose is still called.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so any later pass through this block
          // cannot delete again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_Spine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // No finalizer is needed once the native side has been released or was never owned.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create a new native spine and pass true, so this wrapper owns and
  /// later deletes it.
  /// </summary>
  public ChFiDS_Spine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_Spine__SWIG_0(), true) {
  }

  /// <summary>
  /// Tol selects a different native constructor entry point than the parameterless form.
  /// </summary>
  public ChFiDS_Spine(double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_Spine__SWIG_1(Tol), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the native call returns, so an error raised natively is
  /// thrown here rather than lost.
  /// </summary>
  public void SetEdges(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetEdges(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PutInFirst(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_PutInFirst(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbEdges() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_NbEdges(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two calls for the same index give distinct C#
  /// objects.
  /// </summary>
  public TopoDS.TopoDS_Edge Edges(int I) {
    return new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Edges(swigCPtr, I), true);
  }

  /// <summary>
  /// The enum is cast to int unchanged, so an undefined enum value reaches native code as its raw
  /// number.
  /// </summary>
  public void SetFirstStatus(ChFiDS_State S) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstStatus(swigCPtr, (int)S);
  }

  public void SetLastStatus(ChFiDS_State S) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastStatus(swigCPtr, (int)S);
  }

  public virtual void AppendElSpine(ChFiDS_HElSpine Els) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_AppendElSpine(swigCPtr, Standard.Standard_Transient.getCPtr(Els));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads pick different native entry points by argument type: ElSpine(3) goes here, while
  /// ElSpine(3.0) goes to the double overload further down.
  /// </summary>
  public ChFiDS_HElSpine ElSpine(int IE) {
    return new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_0(swigCPtr, IE), true);
  }

  /// <summary>
  /// The edge is passed as its native pointer, and the exception check runs before the result is
  /// returned.
  /// </summary>
  public ChFiDS_HElSpine ElSpine(TopoDS.TopoDS_Edge E) {
    ChFiDS_HElSpine ret = new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ChFiDS_HElSpine ElSpine(double W) {
    return new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_2(swigCPtr, W), true);
  }

  /// <summary>
  /// The list wrapper is built with ownership false, so disposing it never frees the native list.
  /// </summary>
  public SWIG.SWIGTYPE_p_ChFiDS_ListOfHElSpine ChangeElSpines() {
    return new SWIG.SWIGTYPE_p_ChFiDS_ListOfHElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ChangeElSpines(swigCPtr), false);
  }

  /// <summary>
  /// Reset(bool) and Reset() call separate native entry points.
  /// </summary>
  public virtual void Reset(bool AllData) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Reset__SWIG_0(swigCPtr, AllData);
  }

  public virtual void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Reset__SWIG_1(swigCPtr);
  }

  public bool SplitDone() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SplitDone__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Passing a bool sets the flag; the parameterless overload above reads it.
  /// </summary>
  public void SplitDone(bool B) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SplitDone__SWIG_1(swigCPtr, B);
  }

  public void Load() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Load(swigCPtr);
  }

  public double Resolution(double R3d) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Resolution(swigCPtr, R3d);
  }

  public bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsClosed(swigCPtr);
  }

  public double FirstParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstParameter__SWIG_0(swigCPtr);
  }

  public double LastParameter() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastParameter__SWIG_0(swigCPtr);
  }

  public void SetFirstParameter(double Par) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstParameter(swigCPtr, Par);
  }

  public void SetLastParameter(double Par) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastParameter(swigCPtr, Par);
  }

  /// <summary>
  /// The int overloads ask about one indexed piece, while the parameterless FirstParameter and
  /// LastParameter ask about the whole spine.
  /// </summary>
  public double FirstParameter(int IndexSpine) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstParameter__SWIG_1(swigCPtr, IndexSpine);
  }

  public double LastParameter(int IndexSpine) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastParameter__SWIG_1(swigCPtr, IndexSpine);
  }

  public double Length(int IndexSpine) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Length(swigCPtr, IndexSpine);
  }

  public bool IsPeriodic() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsPeriodic(swigCPtr);
  }

  public double Period() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Period(swigCPtr);
  }

  public double Absc(double U) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_0(swigCPtr, U);
  }

  /// <summary>
  /// Adding the int argument switches to a second native entry point, so Absc(u) and Absc(u, i) may
  /// give different results.
  /// </summary>
  public double Absc(double U, int I) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_1(swigCPtr, U, I);
  }

  /// <summary>
  /// U is passed by reference, so the native result is written back into the caller's variable; it
  /// is valid only if no exception is thrown.
  /// </summary>
  public void Parameter(double AbsC, ref double U, bool Oriented) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_0(swigCPtr, AbsC, ref U, Oriented);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Parameter(double AbsC, ref double U) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_1(swigCPtr, AbsC, ref U);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Parameter(int Index, double AbsC, ref double U, bool Oriented) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_2(swigCPtr, Index, AbsC, ref U, Oriented);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Parameter(int Index, double AbsC, ref double U) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_3(swigCPtr, Index, AbsC, ref U);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt Value(double AbsC) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Value(swigCPtr, AbsC), true);
  }

  /// <summary>
  /// Only P's native pointer is passed, so P must already refer to a point object. The result is
  /// written into that object, and the C# variable itself is never reassigned.
  /// </summary>
  public void D0(double AbsC, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D0(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V1 follows the same rule as P: both must already exist and are filled in place.
  /// </summary>
  public void D1(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D1(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D2(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurrent(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetCurrent(swigCPtr, Index);
  }

  /// <summary>
  /// The returned curve wrapper does not own its native object, and this spine is handed to its
  /// constructor along with the pointer.
  /// </summary>
  public BRepAdaptor.BRepAdaptor_Curve CurrentElementarySpine(int Index) {
    return new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_CurrentElementarySpine(swigCPtr, Index), false, this);
  }

  public int CurrentIndexOfElementarySpine() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_CurrentIndexOfElementarySpine(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to the enum; no range check is made on it.
  /// </summary>
  public GeomAbs.GeomAbs_CurveType GetCurveType() {
    return (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_GetCurveType(swigCPtr);
  }

  public gp.gp_Lin Line() {
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Line(swigCPtr), true);
  }

  public gp.gp_Circ Circle() {
    return new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Circle(swigCPtr), true);
  }

  public ChFiDS_State FirstStatus() {
    return (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstStatus(swigCPtr);
  }

  public ChFiDS_State LastStatus() {
    return (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastStatus(swigCPtr);
  }

  /// <summary>
  /// IsFirst selects the end: true reads the same end as FirstStatus, false the same as LastStatus,
  /// via a separate native call.
  /// </summary>
  public ChFiDS_State Status(bool IsFirst) {
    return (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Status(swigCPtr, IsFirst);
  }

  /// <summary>
  /// The state goes across as an int, with IsFirst picking which end receives it.
  /// </summary>
  public void SetStatus(ChFiDS_State S, bool IsFirst) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetStatus(swigCPtr, (int)S, IsFirst);
  }

  public bool IsTangencyExtremity(bool IsFirst) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsTangencyExtremity(swigCPtr, IsFirst);
  }

  public void SetTangencyExtremity(bool IsTangency, bool IsFirst) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetTangencyExtremity(swigCPtr, IsTangency, IsFirst);
  }

  /// <summary>
  /// This is a third Absc overload, chosen by a vertex argument. Unlike the double forms, it checks
  /// for a pending native exception.
  /// </summary>
  public double Absc(TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_2(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Vertex FirstVertex() {
    return new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstVertex(swigCPtr), true);
  }

  public TopoDS.TopoDS_Vertex LastVertex() {
    return new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastVertex(swigCPtr), true);
  }

  public void SetFirstTgt(double W) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstTgt(swigCPtr, W);
  }

  public void SetLastTgt(double W) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastTgt(swigCPtr, W);
  }

  public bool HasFirstTgt() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_HasFirstTgt(swigCPtr);
  }

  public bool HasLastTgt() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_HasLastTgt(swigCPtr);
  }

  /// <summary>
  /// SetReference(2) binds to the int overload below, while SetReference(2.0) binds here; the
  /// literal's type decides which native function runs.
  /// </summary>
  public void SetReference(double W) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetReference__SWIG_0(swigCPtr, W);
  }

  public void SetReference(int I) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetReference__SWIG_1(swigCPtr, I);
  }

  /// <summary>
  /// Forward is forwarded unchanged; Index(W) reaches a separate native entry point that takes no
  /// direction.
  /// </summary>
  public int Index(double W, bool Forward) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_0(swigCPtr, W, Forward);
  }

  public int Index(double W) {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_1(swigCPtr, W);
  }

  /// <summary>
  /// The edge overload is the only Index form that checks for a pending exception.
  /// </summary>
  public int Index(TopoDS.TopoDS_Edge E) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_2(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UnsetReference() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_UnsetReference(swigCPtr);
  }

  /// <summary>
  /// The error state crosses as an int, and ErrorStatus casts it back without validation.
  /// </summary>
  public void SetErrorStatus(ChFiDS_ErrorStatus state) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetErrorStatus(swigCPtr, (int)state);
  }

  public ChFiDS_ErrorStatus ErrorStatus() {
    return (ChFiDS_ErrorStatus)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ErrorStatus(swigCPtr);
  }

  /// <summary>
  /// The method is static, so it needs no instance and never touches swigCPtr.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_get_type_name();
  }

  /// <summary>
  /// The result is wrapped with ownership true before the exception check, then returned only if no
  /// native exception is pending.
  /// </summary>
  public static ChFiDS_Spine DownCast(Standard.Standard_Transient T) {
    ChFiDS_Spine ret = new ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
