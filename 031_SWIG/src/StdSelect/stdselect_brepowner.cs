/*
 * Wraps a native selection owner that links a topological shape, an optional originating
 * selectable object and a priority. It controls how that owner is highlighted, cleared, placed and
 * layered in a presentation manager. It has no pointer field of its own: constructors pass the
 * native pointer straight to SelectMgr_EntityOwner, and every method uses the inherited swigCPtr
 * and swigCMemOwn. The overridden members route base wrapper calls to this type's native
 * functions, and each call that can raise is followed by a check that rethrows the pending
 * exception. DownCast and get_type_name give runtime type access starting from a generic
 * Standard_Transient.
 */
using System;
using System.Runtime.InteropServices;
using Graphic3d;
using PrsMgr;
using SelectMgr;
using Standard;
using SWIG;
using TopLoc;
using TopoDS;
using V3d;

namespace StdSelect {

public class StdSelect_BRepOwner : SelectMgr_EntityOwner {
  /// <summary>
  /// The pointer goes to the base unchanged, with no upcast step, so the base stores the same
  /// address used for this type's native calls.
  /// </summary>
  internal StdSelect_BRepOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears swigCMemOwn and zeroes the handle before calling base.Dispose, so the inherited state
  /// already shows the native owner as released and this chain deletes it only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StdSelect_BRepOwner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Seven public constructors follow; overloads that omit trailing arguments call distinct native
  /// entry points rather than filling in defaults in managed code. This one is the only one without
  /// a shape.
  /// </summary>
  public StdSelect_BRepOwner(int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_0(aPriority), true) {
  }

  /// <summary>
  /// The shape is passed as a native pointer through TopoDS_Shape.getCPtr; the check after the call
  /// turns a native failure into a managed exception.
  /// </summary>
  public StdSelect_BRepOwner(TopoDS_Shape aShape, int aPriority, bool ComesFromDecomposition) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_1(TopoDS_Shape.getCPtr(aShape), aPriority, ComesFromDecomposition), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdSelect_BRepOwner(TopoDS_Shape aShape, int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_2(TopoDS_Shape.getCPtr(aShape), aPriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdSelect_BRepOwner(TopoDS_Shape aShape) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_3(TopoDS_Shape.getCPtr(aShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with theOrigin link the owner to a selectable object as well as to the shape. The
  /// origin goes through Standard_Transient.getCPtr, and the priority and decomposition flag become
  /// optional in the later overloads.
  /// </summary>
  public StdSelect_BRepOwner(TopoDS_Shape aShape, SelectMgr_SelectableObject theOrigin, int aPriority, bool FromDecomposition) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_4(TopoDS_Shape.getCPtr(aShape), Standard_Transient.getCPtr(theOrigin), aPriority, FromDecomposition), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdSelect_BRepOwner(TopoDS_Shape aShape, SelectMgr_SelectableObject theOrigin, int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_5(TopoDS_Shape.getCPtr(aShape), Standard_Transient.getCPtr(theOrigin), aPriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StdSelect_BRepOwner(TopoDS_Shape aShape, SelectMgr_SelectableObject theOrigin) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_6(TopoDS_Shape.getCPtr(aShape), Standard_Transient.getCPtr(theOrigin)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasShape() {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HasShape(swigCPtr);
    return ret;
  }

  public bool ComesFromDecomposition() {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ComesFromDecomposition(swigCPtr);
    return ret;
  }

  public TopoDS_Shape Shape() {
    // Each call builds a new owning wrapper around the pointer the native call returns, so each
    // result must be disposed separately.
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Shape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HasHilightMode, SetHilightMode, ResetHilightMode and HilightMode work on one mode value held
  /// by the native owner. No managed copy is kept, so each query goes to native code.
  /// </summary>
  public bool HasHilightMode() {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HasHilightMode(swigCPtr);
    return ret;
  }

  public void SetHilightMode(int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetHilightMode(swigCPtr, aMode);
  }

  public void ResetHilightMode() {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ResetHilightMode(swigCPtr);
  }

  public int HilightMode() {
    int ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without a mode calls a separate native entry point; the presentation manager
  /// crosses the boundary through Standard_Transient.getCPtr.
  /// </summary>
  public override bool IsHilighted(PrsMgr_PresentationManager aPM, int aMode) {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_IsHilighted__SWIG_0(swigCPtr, Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsHilighted(PrsMgr_PresentationManager aPM) {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_IsHilighted__SWIG_1(swigCPtr, Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The highlight style is passed as a native pointer together with the manager; the two-argument
  /// form calls a separate native entry point that takes no mode.
  /// </summary>
  public override void HilightWithColor(PrsMgr_PresentationManager thePM, Graphic3d_HighlightStyle theStyle, int theMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightWithColor__SWIG_0(swigCPtr, Standard_Transient.getCPtr(thePM), Standard_Transient.getCPtr(theStyle), theMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void HilightWithColor(PrsMgr_PresentationManager thePM, Graphic3d_HighlightStyle theStyle) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightWithColor__SWIG_1(swigCPtr, Standard_Transient.getCPtr(thePM), Standard_Transient.getCPtr(theStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Unhilight(PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Unhilight__SWIG_0(swigCPtr, Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Unhilight(PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Unhilight__SWIG_1(swigCPtr, Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear follows the same pattern as Unhilight: one overload with a mode, one without, and each
  /// calls its own native entry point.
  /// </summary>
  public override void Clear(PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Clear(PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Clear__SWIG_1(swigCPtr, Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetLocation can raise on the native side and is checked; ResetLocation takes no arguments and
  /// has no check.
  /// </summary>
  public override void SetLocation(TopLoc_Location aLoc) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetLocation(swigCPtr, TopLoc_Location.getCPtr(aLoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ResetLocation() {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ResetLocation(swigCPtr);
  }

  /// <summary>
  /// The layer identifier is an opaque pointer wrapper and is passed through its own getCPtr.
  /// </summary>
  public override void SetZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the viewer, the presentation manager and the display mode to native code in a single
  /// call.
  /// </summary>
  public override void UpdateHighlightTrsf(V3d_Viewer theViewer, PrsMgr_PresentationManager theManager, int theDispMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_UpdateHighlightTrsf(swigCPtr, Standard_Transient.getCPtr(theViewer), Standard_Transient.getCPtr(theManager), theDispMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_get_type_name();
  }

  /// <summary>
  /// The native result is wrapped in a new StdSelect_BRepOwner marked as owning, separate from the
  /// wrapper passed in as T.
  /// </summary>
  public static StdSelect_BRepOwner DownCast(Standard_Transient T) {
    StdSelect_BRepOwner ret = new StdSelect_BRepOwner(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
