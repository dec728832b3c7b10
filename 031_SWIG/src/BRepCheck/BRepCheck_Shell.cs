/*
 * Wraps a native shell check result. Besides the inherited checks it overrides, it reports closure
 * and orientation statuses, records or reads an unorientable state, and counts connected sets.
 * Status queries cast the native int to BRepCheck_Status. Each has one overload with an Update
 * flag and one without, mapped to separate native entry points.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepCheck_Shell : BRepCheck_Result {
  internal BRepCheck_Shell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Frees the native shell through the same inherited handle BRepCheck_Result uses. After this
  /// method zeroes that handle, the base Dispose releases nothing further.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Shell(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native check for S and owns it. A pending native exception is thrown before the
  /// wrapper can be used.
  /// </summary>
  public BRepCheck_Shell(TopoDS.TopoDS_Shell S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Shell(TopoDS.TopoDS_Shell.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Minimum(swigCPtr);
  }

  public override void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Blind(swigCPtr);
  }

  public BRepCheck_Status Closed(bool Update) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Closed__SWIG_0(swigCPtr, Update);
  }

  public BRepCheck_Status Closed() {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Closed__SWIG_1(swigCPtr);
  }

  public BRepCheck_Status Orientation(bool Update) {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Orientation__SWIG_0(swigCPtr, Update);
  }

  public BRepCheck_Status Orientation() {
    return (BRepCheck_Status)SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_Orientation__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// SetUnorientable and IsUnorientable forward to separate native calls and keep no managed state,
  /// so the value read back is whatever the native object holds.
  /// </summary>
  public void SetUnorientable() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_SetUnorientable(swigCPtr);
  }

  public bool IsUnorientable() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_IsUnorientable(swigCPtr);
  }

  /// <summary>
  /// Passes theSets by handle to the native counter, which receives the list as an argument as well
  /// as returning the count. A pending exception is rethrown before the count is returned.
  /// </summary>
  public int NbConnectedSet(SWIG.SWIGTYPE_p_TopTools_ListOfShape theSets) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_NbConnectedSet(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(theSets));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_get_type_name();
  }

  public static new BRepCheck_Shell DownCast(Standard.Standard_Transient T) {
    BRepCheck_Shell ret = new BRepCheck_Shell(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Shell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
