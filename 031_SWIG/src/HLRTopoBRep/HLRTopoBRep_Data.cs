/*
 * Wraps a native store that maps edges, faces and vertices to lists and flags, with query, add and
 * cursor methods that all forward to OCCwrapCSharpPINVOKE. Queries and additions take shape
 * handles and return native booleans, new shape wrappers or list wrappers; the lists stay inside
 * the native store. The edge and vertex cursors live in the native object, so InitEdge, MoreEdge,
 * NextEdge, Edge, and the matching vertex calls share that state across calls. An instance built
 * by DataStructure does not own its native object and keeps its parent alive instead.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRTopoBRep {

public class HLRTopoBRep_Data : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef; zeroed by Dispose, after which every call passes a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; cleared before the delete so it cannot happen
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the managed owner stays reachable while this view of its
  /// native memory exists.
  /// </summary>
  protected object swigParent;

  internal HLRTopoBRep_Data(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// When cMemoryOwn is true, Parent is ignored and nothing is kept alive, because this wrapper
  /// frees the memory itself.
  /// </summary>
  internal HLRTopoBRep_Data(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with a zero pointer, so native functions receive a null
  /// pointer instead of a managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(HLRTopoBRep_Data obj) {
    if (obj != null) return obj.swigCPtr;
    else return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer reuses Dispose; if Dispose already ran, the zero handle skips the delete and
  /// SuppressFinalize was already called.
  /// </summary>
  ~HLRTopoBRep_Data() {
    Dispose();
  }

  /// <summary>
  /// Holds the lock on this so concurrent Dispose calls cannot both see a non-zero owned handle; a
  /// non-owning wrapper only has its handle zeroed and never deletes.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRTopoBRep_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native store owned by this wrapper.
  /// </summary>
  public HLRTopoBRep_Data() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_Data(), true) {
  }

  /// <summary>
  /// Clear and Clean are not followed by a pending-error check, so a native error they record is
  /// not rethrown here.
  /// </summary>
  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Clear(swigCPtr);
  }

  public void Clean() {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Clean(swigCPtr);
  }

  /// <summary>
  /// Each Has and Is query returns the native boolean, and then throws if the native side recorded
  /// an error during the call.
  /// </summary>
  public bool EdgeHasSplE(TopoDS.TopoDS_Edge E) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_EdgeHasSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FaceHasIntL(TopoDS.TopoDS_Face F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FaceHasOutL(TopoDS.TopoDS_Face F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FaceHasIsoL(TopoDS.TopoDS_Face F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both edges are passed as separate handles; their order is kept as given.
  /// </summary>
  public bool IsSplEEdgeEdge(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsSplEEdgeEdge(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIntLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOutLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsOutLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIsoLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIsoLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned shape wraps a pointer with ownership set, so the caller's wrapper deletes it on
  /// Dispose.
  /// </summary>
  public TopoDS.TopoDS_Shape NewSOldS(TopoDS.TopoDS_Shape New) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NewSOldS(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(New)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper is built without ownership and without a reference to this object, so it
  /// points into native memory that is freed when this store is deleted.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopTools_ListOfShape EdgeSplE(TopoDS.TopoDS_Edge E) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_EdgeSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape FaceIntL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape FaceOutL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape FaceIsoL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsOutV and IsIntV follow the same forward-then-check pattern as the face and edge queries.
  /// </summary>
  public bool IsOutV(TopoDS.TopoDS_Vertex V) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsOutV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntV(TopoDS.TopoDS_Vertex V) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIntV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NewS and OldS are forwarded in this order; NewSOldS takes the first shape of such a pair as
  /// its argument.
  /// </summary>
  public void AddOldS(TopoDS.TopoDS_Shape NewS, TopoDS.TopoDS_Shape OldS) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOldS(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(NewS), TopoDS.TopoDS_Shape.getCPtr(OldS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Add method returns a non-owning list wrapper, like the getters above, so it must not be
  /// used after this store's native object is deleted.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopTools_ListOfShape AddSplE(TopoDS.TopoDS_Edge E) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape AddIntL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape AddOutL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape AddIsoL(TopoDS.TopoDS_Face F) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddOutV and AddIntV return nothing; any failure surfaces only through the pending-error check.
  /// </summary>
  public void AddOutV(TopoDS.TopoDS_Vertex V) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOutV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddIntV(TopoDS.TopoDS_Vertex V) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIntV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The edge cursor is native state: InitEdge, MoreEdge and NextEdge move it, and none of them
  /// checks for a pending native error.
  /// </summary>
  public void InitEdge() {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InitEdge(swigCPtr);
  }

  public bool MoreEdge() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_MoreEdge(swigCPtr);
    return ret;
  }

  public void NextEdge() {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NextEdge(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new owning edge wrapper for the cursor's current position, so repeated
  /// calls give separate wrappers to dispose.
  /// </summary>
  public TopoDS.TopoDS_Edge Edge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Edge(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Starts the vertex cursor on edge E; MoreVertex, NextVertex, Vertex and Parameter then read
  /// that native cursor.
  /// </summary>
  public void InitVertex(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InitVertex(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreVertex() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_MoreVertex(swigCPtr);
    return ret;
  }

  public void NextVertex() {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NextVertex(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning wrapper, as Edge does, with no pending-error check.
  /// </summary>
  public TopoDS.TopoDS_Vertex Vertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Vertex(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native double for the current vertex position as received.
  /// </summary>
  public double Parameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Parameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// InsertBefore and Append both pass the vertex handle with parameter P unchanged; only a
  /// recorded native error stops them.
  /// </summary>
  public void InsertBefore(TopoDS.TopoDS_Vertex V, double P) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InsertBefore(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TopoDS.TopoDS_Vertex V, double P) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Append(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
