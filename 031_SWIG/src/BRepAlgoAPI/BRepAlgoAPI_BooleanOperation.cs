/*
 * Wraps a native boolean operation built on BRepAlgoAPI_BuilderAlgo. It exposes both argument
 * shapes, the tool list and the operation kind, runs Build, and then answers history queries
 * (Modified, Generated, IsDeleted and the Has checks) about the shapes involved. It keeps its own
 * native pointer alongside the upcast one held by the base, and its Dispose frees the native
 * object before chaining to the base.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepAlgoAPI_BooleanOperation : BRepAlgoAPI_BuilderAlgo {
  /// <summary>
  /// Native pointer typed for this class; the base holds the pointer returned by
  /// BRepAlgoAPI_BooleanOperation_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepAlgoAPI_BooleanOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAlgoAPI_BooleanOperation() {
    Dispose();
  }

  /// <summary>
  /// Deletes an owned native object and clears the inherited ownership flag before base.Dispose, so
  /// the flag reads false there. Repeated calls find a zero handle and only chain to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_BooleanOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS.TopoDS_Shape Shape1() {
    // Each call wraps the native result with ownership, so every returned shape is its own
    // disposable object.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Shape1(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape2() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Shape2(swigCPtr), true);
    return ret;
  }

  public void SetTools(SWIGTYPE_p_TopTools_ListOfShape theLS) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SetTools(swigCPtr, SWIGTYPE_p_TopTools_ListOfShape.getCPtr(theLS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Operation below, the list wrapper is created without ownership, so disposing it leaves
  /// the native list alone.
  /// </summary>
  public SWIGTYPE_p_TopTools_ListOfShape Tools() {
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Tools(swigCPtr), false);
    return ret;
  }

  public void SetOperation(SWIGTYPE_p_BOPAlgo_Operation anOp) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SetOperation(swigCPtr, SWIGTYPE_p_BOPAlgo_Operation.getCPtr(anOp));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_BOPAlgo_Operation Operation() {
    // Created with ownership, so the returned operation wrapper deletes its native value when
    // disposed.
    SWIGTYPE_p_BOPAlgo_Operation ret = new SWIGTYPE_p_BOPAlgo_Operation(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Operation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overriding Build lets a call made through a base-class reference reach this class's native
  /// Build.
  /// </summary>
  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Build(swigCPtr);
  }

  public bool BuilderCanWork() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_BuilderCanWork(swigCPtr);
    return ret;
  }

  public bool FuseEdges() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_FuseEdges(swigCPtr);
    return ret;
  }

  public void RefineEdges() {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_RefineEdges(swigCPtr);
  }

  public SWIGTYPE_p_TopTools_ListOfShape SectionEdges() {
    // Returns a non-owning wrapper over the native section-edge list.
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SectionEdges(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning list wrapper; any native exception raised by the query is rethrown here
  /// before the list is returned.
  /// </summary>
  public override SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape aS) {
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsDeleted(TopoDS.TopoDS_Shape aS) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
    SWIGTYPE_p_TopTools_ListOfShape ret = new SWIGTYPE_p_TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Has checks return the native flags as they are and, taking no wrapped arguments, do not
  /// check for a pending native exception.
  /// </summary>
  public override bool HasModified() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_HasModified(swigCPtr);
    return ret;
  }

  public override bool HasGenerated() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_HasGenerated(swigCPtr);
    return ret;
  }

  public override bool HasDeleted() {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_HasDeleted(swigCPtr);
    return ret;
  }

}

}
