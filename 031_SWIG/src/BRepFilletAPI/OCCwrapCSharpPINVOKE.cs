/*
 * Managed wrappers over two native OCCwrap objects: a builder that adds, changes and removes
 * fillets and chamfers on a face, and a distance query between two shapes bounded by boxes. Each
 * wrapper keeps a HandleRef to its native object and forwards every call to a static entry point
 * in OCCwrapCSharpPINVOKE, passing other wrappers as raw handles through their getCPtr. A flag
 * given at construction decides whether Dispose deletes the native object. Many forwarding methods
 * check SWIGPendingException right after the native call and rethrow the stored exception in
 * managed code; the others return whatever the native side produced.
 */
using SWIG;

namespace BRepFilletAPI {
  public class BRepFilletAPI_MakeFillet2d : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
    /// <summary>
    /// Handle to the native object as this class sees it; the base class receives a separately
    /// upcast pointer, so the two may differ in address.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The raw pointer is converted with the upcast entry point before reaching the base
    /// constructor, because the base wrapper must address the base-class part of the native object.
    /// </summary>
    internal BRepFilletAPI_MakeFillet2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same as the two-argument form but also passes Parent to the base, which can keep a borrowed
    /// object's owner reachable.
    /// </summary>
    internal BRepFilletAPI_MakeFillet2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a handle with a zero pointer for null, so native calls receive a null pointer
    /// instead of a managed NullReferenceException being thrown here.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepFilletAPI_MakeFillet2d obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~BRepFilletAPI_MakeFillet2d() {
      Dispose();
    }

    /// <summary>
    /// Locked so a finalizer and an explicit Dispose cannot delete the native object twice. A
    /// zeroed handle makes repeat calls skip the delete. The ownership flag is cleared before
    /// deleting, and base.Dispose runs last so the base wrapper releases its own handle after this
    /// one.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BRepFilletAPI_MakeFillet2d(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates an empty native builder and takes ownership; an Init overload gives it a face to
    /// work on.
    /// </summary>
    public BRepFilletAPI_MakeFillet2d() : this(OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet2d__SWIG_0(), true) {
    }

    /// <summary>
    /// Owns the new native builder; a native failure while building from F is rethrown here after
    /// the object already exists.
    /// </summary>
    public BRepFilletAPI_MakeFillet2d(TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepFilletAPI_MakeFillet2d__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets the builder to work on face F; a native error is rethrown as a managed exception.
    /// </summary>
    public void Init(TopoDS.TopoDS_Face F) {
      OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Init__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two-face form: both handles go to the native side in argument order, RefFace first.
    /// </summary>
    public void Init(TopoDS.TopoDS_Face RefFace, TopoDS.TopoDS_Face ModFace) {
      OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Init__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(RefFace), TopoDS.TopoDS_Face.getCPtr(ModFace));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned edge wrapper owns its native copy (ownership true), so disposing it does not
    /// affect the builder.
    /// </summary>
    public TopoDS.TopoDS_Edge AddFillet(TopoDS.TopoDS_Vertex V, double Radius) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddFillet(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), Radius), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Radius is passed unchanged to the native call; any range check happens natively and surfaces
    /// through the pending-exception check.
    /// </summary>
    public TopoDS.TopoDS_Edge ModifyFillet(TopoDS.TopoDS_Edge Fillet, double Radius) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyFillet(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Fillet), Radius), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an owned vertex wrapper; errors such as an edge that is not a fillet of this builder
    /// can only surface through the pending-exception check.
    /// </summary>
    public TopoDS.TopoDS_Vertex RemoveFillet(TopoDS.TopoDS_Edge Fillet) {
      TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_RemoveFillet(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Fillet)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Distance form of a chamfer between two edges; D1 and D2 are passed in the same order as E1
    /// and E2.
    /// </summary>
    public TopoDS.TopoDS_Edge AddChamfer(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2, double D1, double D2) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2), D1, D2), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Distance-and-angle form; overload resolution picks the native entry by argument types (edge,
    /// vertex), not by argument count.
    /// </summary>
    public TopoDS.TopoDS_Edge AddChamfer(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Vertex V, double D, double Ang) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Vertex.getCPtr(V), D, Ang), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both ModifyChamfer overloads take the existing chamfer edge first and return a new owned
    /// edge wrapper.
    /// </summary>
    public TopoDS.TopoDS_Edge ModifyChamfer(TopoDS.TopoDS_Edge Chamfer, TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2, double D1, double D2) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Chamfer), TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2), D1, D2), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Distance-and-angle variant of ModifyChamfer with a single edge.
    /// </summary>
    public TopoDS.TopoDS_Edge ModifyChamfer(TopoDS.TopoDS_Edge Chamfer, TopoDS.TopoDS_Edge E, double D, double Ang) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Chamfer), TopoDS.TopoDS_Edge.getCPtr(E), D, Ang), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors RemoveFillet: the chamfer edge goes in, an owned vertex wrapper comes out.
    /// </summary>
    public TopoDS.TopoDS_Vertex RemoveChamfer(TopoDS.TopoDS_Edge Chamfer) {
      TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_RemoveChamfer(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Chamfer)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plain bool from the native side, checked for a pending native exception before it is
    /// returned.
    /// </summary>
    public bool IsModified(TopoDS.TopoDS_Edge E) {
      bool ret = OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_IsModified(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapped with ownership false, so disposing the returned wrapper never deletes the sequence;
    /// it stays the builder's. No pending-exception check follows this call.
    /// </summary>
    public SWIGTYPE_p_TopTools_SequenceOfShape FilletEdges() {
      return new SWIGTYPE_p_TopTools_SequenceOfShape(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_FilletEdges(swigCPtr), false);
    }

    /// <summary>
    /// Count comes straight from the native builder with no pending-exception check.
    /// </summary>
    public int NbFillet() {
      return OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbFillet(swigCPtr);
    }

    /// <summary>
    /// Non-owning like FilletEdges: the builder keeps responsibility for the sequence.
    /// </summary>
    public SWIGTYPE_p_TopTools_SequenceOfShape ChamferEdges() {
      return new SWIGTYPE_p_TopTools_SequenceOfShape(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_ChamferEdges(swigCPtr), false);
    }

    public int NbChamfer() {
      return OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbChamfer(swigCPtr);
    }

    /// <summary>
    /// Overrides the base query so the native lookup goes through this class's entry point; the
    /// returned list is not owned by the wrapper.
    /// </summary>
    public override SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
      SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unchecked native count; compare NewEdges, which takes an index I.
    /// </summary>
    public int NbCurves() {
      return OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NbCurves(swigCPtr);
    }

    public SWIGTYPE_p_TopTools_ListOfShape NewEdges(int I) {
      return new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_NewEdges(swigCPtr, I), false);
    }

    /// <summary>
    /// Checked for a pending native exception, unlike the count queries.
    /// </summary>
    public bool HasDescendant(TopoDS.TopoDS_Edge E) {
      bool ret = OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_HasDescendant(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an owned edge wrapper; if E has no descendant, any native error surfaces through the
    /// pending check.
    /// </summary>
    public TopoDS.TopoDS_Edge DescendantEdge(TopoDS.TopoDS_Edge E) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_DescendantEdge(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reverse lookup of DescendantEdge, also returning an owned edge wrapper.
    /// </summary>
    public TopoDS.TopoDS_Edge BasisEdge(TopoDS.TopoDS_Edge E) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_BasisEdge(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast directly to the enum, so a value with no named member still yields an
    /// enum value.
    /// </summary>
    public ChFi2d.ChFi2d_ConstructionError Status() {
      return (ChFi2d.ChFi2d_ConstructionError)OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Status(swigCPtr);
    }

    /// <summary>
    /// Overrides the base Build so it reaches this class's native entry; errors are not rethrown
    /// here and show only through Status.
    /// </summary>
    public override void Build() {
      OCCwrapCSharpPINVOKE.BRepFilletAPI_MakeFillet2d_Build(swigCPtr);
    }

  }
}

namespace BRepExtrema {
  /// <summary>
  /// Standalone disposable wrapper, not derived from another wrapper, so it tracks ownership and
  /// parent itself.
  /// </summary>
  public class BRepExtrema_DistanceSS : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds a reference to the owning managed object only for borrowed pointers, keeping that
    /// owner reachable as long as this wrapper is.
    /// </summary>
    protected object swigParent;

    internal BRepExtrema_DistanceSS(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal BRepExtrema_DistanceSS(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // An owned object needs no parent, so Parent is dropped when cMemoryOwn is true.
      if(!cMemoryOwn)
        swigParent = Parent;
    }

    /// <summary>
    /// Null maps to a zero handle so callers can forward a missing object as a native null pointer.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_DistanceSS obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepExtrema_DistanceSS() {
      Dispose();
    }

    /// <summary>
    /// Virtual so subclasses can extend cleanup; the lock and zeroed handle make it idempotent, and
    /// the native delete happens only while the ownership flag is set.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BRepExtrema_DistanceSS(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Enum arguments are cast to int for the native call; each overload owns its new native object
    /// and rethrows native construction errors.
    /// </summary>
    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef, Extrema.Extrema_ExtFlag F, Extrema.Extrema_ExtAlgo A) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef, (int)F, (int)A), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef, Extrema.Extrema_ExtFlag F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef, (int)F), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shortest overload without a deflection argument; F and A are left to the native defaults of
    /// the entry point it calls.
    /// </summary>
    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Deflection forms use a separate native entry per argument count, selected by overload
    /// resolution.
    /// </summary>
    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef, double aDeflection, Extrema.Extrema_ExtFlag F, Extrema.Extrema_ExtAlgo A) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef, aDeflection, (int)F, (int)A), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef, double aDeflection, Extrema.Extrema_ExtFlag F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef, aDeflection, (int)F), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Deflection with no flag or algorithm, leaving both to the native side.
    /// </summary>
    public BRepExtrema_DistanceSS(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, Bnd.Bnd_Box B1, Bnd.Bnd_Box B2, double DstRef, double aDeflection) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), Bnd.Bnd_Box.getCPtr(B1), Bnd.Bnd_Box.getCPtr(B2), DstRef, aDeflection), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the native completion state; no pending-exception check, so callers should test it
    /// before reading results.
    /// </summary>
    public bool IsDone() {
      return OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_IsDone(swigCPtr);
    }

    /// <summary>
    /// Returned directly from the native side without any managed validation.
    /// </summary>
    public double DistValue() {
      return OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_DistValue(swigCPtr);
    }

    /// <summary>
    /// Non-owning wrapper over the first shape's solution sequence; disposing it frees nothing.
    /// </summary>
    public SWIGTYPE_p_NCollection_SequenceT_BRepExtrema_SolutionElem_t Seq1Value() {
      return new SWIGTYPE_p_NCollection_SequenceT_BRepExtrema_SolutionElem_t(OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_Seq1Value(swigCPtr), false);
    }

    /// <summary>
    /// Same as Seq1Value for the second shape.
    /// </summary>
    public SWIGTYPE_p_NCollection_SequenceT_BRepExtrema_SolutionElem_t Seq2Value() {
      return new SWIGTYPE_p_NCollection_SequenceT_BRepExtrema_SolutionElem_t(OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_Seq2Value(swigCPtr), false);
    }

    /// <summary>
    /// Passes the enum as int; no error check follows.
    /// </summary>
    public void SetFlag(Extrema.Extrema_ExtFlag F) {
      OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_SetFlag(swigCPtr, (int)F);
    }

    /// <summary>
    /// Passes the algorithm enum as int; like SetFlag, no pending-exception check follows.
    /// </summary>
    public void SetAlgo(Extrema.Extrema_ExtAlgo A) {
      OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_SetAlgo(swigCPtr, (int)A);
    }

  }
}
