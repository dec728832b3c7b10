/*
 * Wraps a native triangulated mesh: 3D nodes, optional 2D UV nodes, triangles given as node
 * indices, and optional normals. It inherits its handle and ownership from MMgt_TShared.
 * Constructors either size an empty mesh from counts or build one from existing arrays, and Copy
 * and DownCast produce further owned meshes. Each accessor for nodes, UV nodes, triangles and
 * normals returns a non-owning wrapper into the mesh's own storage. Those wrappers are only as
 * valid as this mesh, and disposing them frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_Triangulation : MMgt.MMgt_TShared {
  internal Poly_Triangulation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Disposal frees the native mesh once, only when owned, then hands off to the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Triangulation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a mesh from counts alone. UVNodes decides whether room for 2D nodes is reserved.
  /// This overload has no pending-exception check.
  /// </summary>
  public Poly_Triangulation(int nbNodes, int nbTriangles, bool UVNodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_0(nbNodes, nbTriangles, UVNodes), true) {
  }

  /// <summary>
  /// The triangles' integers are indices into Nodes. Nodes and triangles come in as separate native
  /// arrays, and errors are rethrown after construction.
  /// </summary>
  public Poly_Triangulation(TColgp.TColgp_Array1OfPnt Nodes, Poly_Array1OfTriangle Triangles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a UV array alongside the 3D nodes, so HasUVNodes is expected to report true for a mesh
  /// built this way.
  /// </summary>
  public Poly_Triangulation(TColgp.TColgp_Array1OfPnt Nodes, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d UVNodes, Poly_Array1OfTriangle Triangles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(UVNodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Produces an independent owned mesh, so changes through its Change accessors do not reach this
  /// one.
  /// </summary>
  public virtual Poly_Triangulation Copy() {
    return new Poly_Triangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Copy(swigCPtr), true);
  }

  public double Deflection() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_0(swigCPtr);
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_1(swigCPtr, D);
  }

  /// <summary>
  /// After this call, HasUVNodes should be checked before reading UVNodes or ChangeUVNodes.
  /// </summary>
  public void RemoveUVNodes() {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_RemoveUVNodes(swigCPtr);
  }

  public int NbNodes() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbNodes(swigCPtr);
  }

  public int NbTriangles() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbTriangles(swigCPtr);
  }

  public bool HasUVNodes() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasUVNodes(swigCPtr);
  }

  /// <summary>
  /// The Nodes and ChangeNodes pair differ only in the native function called. Both wrappers are
  /// non-owning.
  /// </summary>
  public TColgp.TColgp_Array1OfPnt Nodes() {
    return new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Nodes(swigCPtr), false);
  }

  public TColgp.TColgp_Array1OfPnt ChangeNodes() {
    return new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeNodes(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d UVNodes() {
    return new SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_UVNodes(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d ChangeUVNodes() {
    return new SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeUVNodes(swigCPtr), false);
  }

  /// <summary>
  /// Triangles returns an array wrapper created with ownership false. Disposing it therefore leaves
  /// the mesh's triangle storage in place.
  /// </summary>
  public Poly_Array1OfTriangle Triangles() {
    return new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Triangles(swigCPtr), false);
  }

  /// <summary>
  /// Changes made through this array wrapper, including through ChangeValue references to its
  /// elements, act on the mesh's own triangles.
  /// </summary>
  public Poly_Array1OfTriangle ChangeTriangles() {
    return new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeTriangles(swigCPtr), false);
  }

  /// <summary>
  /// Normals are passed as a handle. A null wrapper becomes a zero pointer, and native errors are
  /// rethrown.
  /// </summary>
  public void SetNormals(SWIG.SWIGTYPE_p_Handle_TShort_HArray1OfShortReal theNormals) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNormals(swigCPtr, SWIG.SWIGTYPE_p_Handle_TShort_HArray1OfShortReal.getCPtr(theNormals));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both normal accessors are non-owning. HasNormals tells whether normals have been set.
  /// </summary>
  public SWIG.SWIGTYPE_p_TShort_Array1OfShortReal Normals() {
    return new SWIG.SWIGTYPE_p_TShort_Array1OfShortReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Normals(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_TShort_Array1OfShortReal ChangeNormals() {
    return new SWIG.SWIGTYPE_p_TShort_Array1OfShortReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeNormals(swigCPtr), false);
  }

  public bool HasNormals() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasNormals(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_get_type_name();
  }

  /// <summary>
  /// 'new' hides the base DownCast. The returned wrapper owns the pointer the native cast gives
  /// back.
  /// </summary>
  public new static Poly_Triangulation DownCast(Standard.Standard_Transient T) {
    Poly_Triangulation ret = new Poly_Triangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
