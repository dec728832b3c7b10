/*
 * Wraps a native offset-analysis object behind a handle and forwards every call to
 * SWIG.OCCwrapCSharpPINVOKE with swigCPtr as the first argument. The analyser is created empty or
 * with a shape and an angle, or analysed later through Perform. After that, IsDone, Type, Edges,
 * TangentEdges, Ancestors, Explode and AddFaces read or fill caller-supplied lists from the native
 * result. Lists returned directly are wrapped without ownership and without a parent, so disposing
 * them frees nothing and they do not keep this analyser reachable.
 */
namespace BRepOffset {
  public class BRepOffset_Analyse : global::System.IDisposable {
    /// <summary>
    /// Pairs the native pointer with this wrapper so the garbage collector cannot finalize the
    /// wrapper while a native call that uses the pointer is still running; it is reset to a zero
    /// handle once disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting so
    /// the delete happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
    /// for as long as this wrapper is in use.
    /// </summary>
    protected object swigParent;
    internal BRepOffset_Analyse ( nint cPtr , bool cMemoryOwn ) {
      swigCMemOwn = cMemoryOwn ;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal BRepOffset_Analyse ( nint cPtr , bool cMemoryOwn , object Parent ) {
      swigCMemOwn = cMemoryOwn ;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
      // An owning wrapper frees its own memory and needs no keep-alive, so Parent is dropped in
      // that case.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }
    /// <summary>
    /// Frees the native object if the caller never disposed; Dispose suppresses finalization, so
    /// this runs at most once per instance.
    /// </summary>
    ~BRepOffset_Analyse ( ) {
      Dispose ( ) ;
    }
    public virtual void Dispose ( ) {
      // The lock serializes concurrent Dispose calls on the same instance, so the ownership check
      // and the delete cannot interleave.
      lock (this) {
        if ( swigCPtr.Handle != System.IntPtr.Zero ) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_Analyse ( swigCPtr ) ;
          }
          // The handle is cleared even when this wrapper does not own the memory, so a repeated
          // Dispose skips the block and later calls pass a null pointer rather than a stale one.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Creates an empty, wrapper-owned analyser; Perform must supply a shape before the query
    /// methods have anything to report.
    /// </summary>
    public BRepOffset_Analyse ( ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_Analyse__SWIG_0() , true ) {
    }

    /// <summary>
    /// Constructs and analyses in one step; the pointer is already wrapped when the
    /// pending-exception check runs, so if it throws, the unreachable wrapper's finalizer still
    /// deletes the native object.
    /// </summary>
    public BRepOffset_Analyse ( global::TopoDS.TopoDS_Shape S , double Angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_Analyse__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), Angle) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Perform ( global::TopoDS.TopoDS_Shape S , double Angle ) {
      // Errors raised on the native side are recorded as a pending exception and rethrown here
      // once the call has returned.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Perform ( swigCPtr , global::TopoDS.TopoDS_Shape.getCPtr(S), Angle ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone ( ) {
      // Only the analyser handle is passed, and no pending-exception check follows, unlike the
      // shape-taking calls.
      bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_IsDone ( swigCPtr ) ;
      return ret ;
    }

    public void Clear ( ) {
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Clear ( swigCPtr ) ;
    }

    public SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval Type ( global::TopoDS.TopoDS_Edge E ) {
      // Wrapped with ownership false, so disposing the returned list never frees native memory,
      // and no parent is stored to keep this analyser alive.
      global::SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval ret = new global::SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval ( SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Type ( swigCPtr , global::TopoDS.TopoDS_Edge.getCPtr(E) ) , false ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret ;
    }

    public void Edges ( global::TopoDS.TopoDS_Vertex V , BRepOffset_Type T , SWIG.SWIGTYPE_p_TopTools_ListOfShape L ) {
      // L is filled by the native call; the enum T is passed as its int value.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Edges__SWIG_0 ( swigCPtr , global::TopoDS.TopoDS_Vertex.getCPtr(V), (int)T, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L) ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Edges ( global::TopoDS.TopoDS_Face F , BRepOffset_Type T , SWIG.SWIGTYPE_p_TopTools_ListOfShape L ) {
      // Same as the vertex overload, but selects edges for a face; the two overloads go to
      // distinct native entry points.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Edges__SWIG_1 ( swigCPtr , global::TopoDS.TopoDS_Face.getCPtr(F), (int)T, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L) ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void TangentEdges ( global::TopoDS.TopoDS_Edge Edge , global::TopoDS.TopoDS_Vertex Vertex , SWIG.SWIGTYPE_p_TopTools_ListOfShape Edges ) {
      // Edges is the caller's list, which receives the result; Edge and Vertex are passed as
      // pointers only.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_TangentEdges ( swigCPtr , global::TopoDS.TopoDS_Edge.getCPtr(Edge), global::TopoDS.TopoDS_Vertex.getCPtr(Vertex), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(Edges) ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasAncestor ( global::TopoDS.TopoDS_Shape S ) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_HasAncestor ( swigCPtr , global::TopoDS.TopoDS_Shape.getCPtr(S) ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret ;
    }

    public SWIG.SWIGTYPE_p_TopTools_ListOfShape Ancestors ( global::TopoDS.TopoDS_Shape S ) {
      // A non-owning wrapper with no parent: it neither frees the list nor holds this analyser, so
      // the caller must keep the analyser alive while using it.
      global::SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new global::SWIG.SWIGTYPE_p_TopTools_ListOfShape ( SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Ancestors ( swigCPtr , global::TopoDS.TopoDS_Shape.getCPtr(S) ) , false ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret ;
    }

    public void Explode ( SWIG.SWIGTYPE_p_TopTools_ListOfShape L , BRepOffset_Type Type ) {
      // The list L is passed by pointer, and the native call fills it; Type goes across as an int.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Explode__SWIG_0 ( swigCPtr , SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L), (int)Type ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Explode ( SWIG.SWIGTYPE_p_TopTools_ListOfShape L , BRepOffset_Type Type1 , BRepOffset_Type Type2 ) {
      // Two-type variant of Explode; both enums are passed as ints to a separate native overload.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Explode__SWIG_1 ( swigCPtr , SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L), (int)Type1, (int)Type2 ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddFaces ( global::TopoDS.TopoDS_Face Face , ref global::TopoDS.TopoDS_Compound Co , SWIG.SWIGTYPE_p_TopTools_MapOfShape Map , BRepOffset_Type Type ) {
      // Co is taken by ref but only its native pointer is passed and the C# variable is never
      // reassigned here; Map is passed alongside so the native call can track faces.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_AddFaces__SWIG_0 ( swigCPtr , global::TopoDS.TopoDS_Face.getCPtr(Face), global::TopoDS.TopoDS_Compound.getCPtr(Co), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(Map), (int)Type ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddFaces ( global::TopoDS.TopoDS_Face Face , ref global::TopoDS.TopoDS_Compound Co , SWIG.SWIGTYPE_p_TopTools_MapOfShape Map , BRepOffset_Type Type1 , BRepOffset_Type Type2 ) {
      // Same as the single-type AddFaces, with a second type passed as an int to a separate native
      // overload.
      SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_AddFaces__SWIG_1 ( swigCPtr , global::TopoDS.TopoDS_Face.getCPtr(Face), global::TopoDS.TopoDS_Compound.getCPtr(Co), SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(Map), (int)Type1, (int)Type2 ) ;
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Maps a null wrapper to a zero handle, so a null argument reaches native code as a null
    /// pointer instead of throwing in C#.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepOffset_Analyse obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr ;
    }
  }
}
