/*
 * Wraps a native vertex check result and adds only a tolerance query to the InContext, Minimum and
 * Blind it overrides from BRepCheck_Result. Constructing from a vertex makes the wrapper owner of
 * the native object, which Dispose deletes at most once.
 */
namespace BRepCheck {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepCheck_Vertex : BRepCheck_Result {
  internal BRepCheck_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the shared inherited handle, so the
  /// chained base Dispose and any later call skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Vertex(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepCheck_Vertex(TopoDS.TopoDS_Vertex V) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Vertex(TopoDS.TopoDS_Vertex.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_Minimum(swigCPtr);
  }

  public override void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_Blind(swigCPtr);
  }

  /// <summary>
  /// Returns the double from the native object directly, with no pending exception check after it.
  /// </summary>
  public double Tolerance() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_Tolerance(swigCPtr);
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_get_type_name();
  }

  /// <summary>
  /// static new hides BRepCheck_Result.DownCast, so which wrapper type comes back depends on the
  /// class named at the call site.
  /// </summary>
  public static new BRepCheck_Vertex DownCast(Standard.Standard_Transient T) {
    BRepCheck_Vertex ret = new BRepCheck_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Vertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
