/*
 * Wraps a native DxfEnt_MLeaderLine object, exposing a vertex point and two integer indices
 * through OCCwrapCSharpPINVOKE calls on swigCPtr. The lifetime rules match the other entity
 * wrappers: Dispose deletes the native object only when this wrapper owns it, and getters return
 * new owning wrappers.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLeaderLine : DxfSection_Entity {
  /// <summary>
  /// cMemoryOwn set to true makes this wrapper responsible for deleting the native object in
  /// Dispose.
  /// </summary>
  internal DxfEnt_MLeaderLine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first keeps a second Dispose from deleting the native object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLeaderLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_MLeaderLine() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLeaderLine(), true) {
  }

  public void SetVertex(gp.gp_XYZ theVertex) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_SetVertex(swigCPtr, gp.gp_XYZ.getCPtr(theVertex));
    // A native exception from the set is rethrown here as a managed one; the integer setters below
    // make no such check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetVertex() {
    // The gp_XYZ returned here owns its native pointer and must be disposed separately from this
    // line.
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_GetVertex(swigCPtr), true);
    return ret;
  }

  public void SetBreakIndex(int theBreakIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_SetBreakIndex(swigCPtr, theBreakIndex);
  }

  public int GetBreakIndex() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_GetBreakIndex(swigCPtr);
    return ret;
  }

  public void SetLineIndex(int theLineIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_SetLineIndex(swigCPtr, theLineIndex);
  }

  public int GetLineIndex() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_GetLineIndex(swigCPtr);
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_get_type_name();
    return ret;
  }

  public static DxfEnt_MLeaderLine DownCast(Standard.Standard_Transient T) {
    // Returns a new owning wrapper produced by the native cast of T.
    DxfEnt_MLeaderLine ret = new DxfEnt_MLeaderLine(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
