/*
 * Wraps a native thick-solid builder, a specialization of the offset-shape wrapper whose
 * constructors also take a list of closing faces. It keeps its own typed pointer alongside the
 * pointers its ancestors hold. Its Build and Modified overrides call this type's native entries
 * through that pointer. Construction owns the new native object and surfaces any pending native
 * exception. Dispose frees this level first and then chains to the offset-shape Dispose, which
 * chains further up.
 */
namespace BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;

public class BRepOffsetAPI_MakeThickSolid : BRepOffsetAPI_MakeOffsetShape {
  /// <summary>
  /// Separate from the private field of the same name in the base class; this one holds the pointer
  /// typed for this class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the offset-shape constructor, which upcasts again for
  /// its own base.
  /// </summary>
  internal BRepOffsetAPI_MakeThickSolid(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepOffsetAPI_MakeThickSolid(IntPtr cPtr, bool cMemoryOwn, System.Object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(BRepOffsetAPI_MakeThickSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakeThickSolid() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes, and the flag is cleared first so a second Dispose skips
        // the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeThickSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is inherited and was already cleared here, so the ancestor levels only zero
      // their handles instead of deleting the native object again.
      base.Dispose();
    }
  }

  public BRepOffsetAPI_MakeThickSolid() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_0(), true) {
  }

  /// <summary>
  /// ClosingFaces is passed by pointer together with the shape, and enums go as ints; the shorter
  /// overloads call separate native entries that take only the leading arguments.
  /// </summary>
  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges), true) {
    // Rethrows a native failure recorded during construction.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, GeomAbs.GeomAbs_JoinType Join) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode, bool Intersection) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol, BRepOffset.BRepOffset_Mode Mode) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepOffsetAPI_MakeThickSolid(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape ClosingFaces, double Offset, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the offset-shape Build, so a call through either type reaches the thick-solid native
  /// entry.
  /// </summary>
  public override void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_Build(swigCPtr);
  }

  /// <summary>
  /// The result wraps the native list without taking ownership of it, and a pending native error is
  /// rethrown before it is returned.
  /// </summary>
  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
