/*
 * Base wrapper for the native check results of the edge, face, shell and vertex classes in this
 * namespace. Init and the virtual InContext, Minimum and Blind forward to the native result. The
 * subclasses override the three virtual ones, so a call through a BRepCheck_Result reference
 * reaches the subclass's own native entry point. Status lists come back as wrappers not marked as
 * owners. A set of context calls steps through shapes, and the position they use lives in the
 * native object.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepCheck_Result : MMgt.MMgt_TShared {
  internal BRepCheck_Result(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native result if owned. When a subclass Dispose ran first, it has already zeroed
  /// the shared handle, so this block is skipped and only the inherited Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Result(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Minimum(swigCPtr);
  }

  public virtual void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Blind(swigCPtr);
  }

  public void SetFailStatus(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_SetFailStatus(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list wrapper is created with its ownership flag set to false, unlike ContextualShape,
  /// whose returned shape wrapper is marked as owner.
  /// </summary>
  public SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus Status() {
    return new SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Status(swigCPtr), false);
  }

  public bool IsMinimum() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_IsMinimum(swigCPtr);
  }

  public bool IsBlind() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_IsBlind(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus StatusOnShape(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus ret = new SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper keeps no cursor of its own. InitContextIterator, MoreShapeInContext,
  /// ContextualShape, StatusOnShape() and NextShapeInContext each pass only this handle, so any
  /// position they share lives in the native result.
  /// </summary>
  public void InitContextIterator() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_InitContextIterator(swigCPtr);
  }

  public bool MoreShapeInContext() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_MoreShapeInContext(swigCPtr);
  }

  public TopoDS.TopoDS_Shape ContextualShape() {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_ContextualShape(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus StatusOnShape() {
    return new SWIG.SWIGTYPE_p_BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_1(swigCPtr), false);
  }

  public void NextShapeInContext() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_NextShapeInContext(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_get_type_name();
  }

  /// <summary>
  /// Builds a BRepCheck_Result wrapper marked as owner around the pointer the native downcast
  /// returns, then throws if the call left an exception pending.
  /// </summary>
  public static new BRepCheck_Result DownCast(Standard.Standard_Transient T) {
    BRepCheck_Result ret = new BRepCheck_Result(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
