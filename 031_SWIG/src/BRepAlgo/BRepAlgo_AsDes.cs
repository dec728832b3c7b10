/*
 * Wraps a native object that records links between pairs of shapes and answers questions about
 * those links in both directions. Every instance method passes the held native pointer, swigCPtr,
 * and the shapes' native pointers to a matching OCCwrapCSharpPINVOKE entry point. After the native
 * call, most methods check for a pending exception and rethrow it in managed code. Lists returned
 * by the queries are wrapped without ownership, so the wrapper never frees them. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace BRepAlgo {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepAlgo_AsDes : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes the native
  /// object.
  /// </summary>
  internal BRepAlgo_AsDes(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls from both deleting the object. swigCMemOwn is
    // cleared before the delete, so a repeated call skips it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_BRepAlgo_AsDes(swigCPtr);
      }
      // Resets the handle to IntPtr.Zero, so any later Dispose sees a zero pointer and does not
      // delete again.
      swigCPtr = new HandleRef();
      // The native memory is already handled here, so the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it (true).
  /// </summary>
  public BRepAlgo_AsDes() : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_AsDes(), true) {
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Clear(swigCPtr);
  }

  public void Add(TopoDS.TopoDS_Shape S, TopoDS.TopoDS_Shape SS) {
    OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), TopoDS.TopoDS_Shape.getCPtr(SS));
    // Native errors are stored rather than thrown across the boundary. This check turns a stored
    // error into a managed exception right after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the shape overload, but passes a whole native list as the second argument.
  /// </summary>
  public void Add(TopoDS.TopoDS_Shape S, SWIGTYPE_p_TopTools_ListOfShape SS) {
    OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_TopTools_ListOfShape.getCPtr(SS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasAscendant(TopoDS.TopoDS_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_HasAscendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasDescendant(TopoDS.TopoDS_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_HasDescendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_TopTools_ListOfShape Ascendant(TopoDS.TopoDS_Shape S) {
    // The ownership flag is false, so disposing the returned wrapper never frees the native list.
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Ascendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_TopTools_ListOfShape Descendant(TopoDS.TopoDS_Shape S) {
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Descendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_TopTools_ListOfShape ChangeDescendant(TopoDS.TopoDS_Shape S) {
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_ChangeDescendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Replace(TopoDS.TopoDS_Shape OldS, TopoDS.TopoDS_Shape NewS) {
    OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Replace(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OldS), TopoDS.TopoDS_Shape.getCPtr(NewS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_Remove(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LC goes to the native call as a raw pointer, and the boolean comes from the native side
  /// unchanged.
  /// </summary>
  public bool HasCommonDescendant(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2, SWIGTYPE_p_TopTools_ListOfShape LC) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_HasCommonDescendant(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2), SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LC));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and makes no exception check.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_get_type_name();
    return ret;
  }

  public new static BRepAlgo_AsDes DownCast(Standard.Standard_Transient T) {
    // The result is wrapped with ownership true, so its Dispose calls the native delete.
    BRepAlgo_AsDes ret = new BRepAlgo_AsDes(OCCwrapCSharpPINVOKE.BRepAlgo_AsDes_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
