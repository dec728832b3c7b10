/*
 * Wraps a native closed-edge divider so managed code can create one, run Compute on an edge, read
 * its type name, downcast a transient handle to it and free it. Each member forwards swigCPtr to a
 * native entry point, and calls that marshal an object argument check afterward for a native
 * exception and rethrow it.
 */
namespace ShapeUpgrade {

public class ShapeUpgrade_ClosedEdgeDivide : ShapeUpgrade_EdgeDivide {
  internal ShapeUpgrade_ClosedEdgeDivide(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

    /// <summary>
    /// Clearing swigCMemOwn before the native delete and zeroing the handle after it means a
    /// repeated Dispose finds a zero handle and does nothing.
    /// </summary>
    public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ClosedEdgeDivide(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_ClosedEdgeDivide() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedEdgeDivide(), true) {
  }

  public override bool Compute(TopoDS.TopoDS_Edge anEdge) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_Compute(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(anEdge));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_get_type_name();
    return ret;
  }

  public static ShapeUpgrade_ClosedEdgeDivide DownCast(Standard.Standard_Transient T) {
    // Always returns a wrapper that owns the result; if the native cast yields zero, that
    // wrapper's Dispose skips the delete.
    ShapeUpgrade_ClosedEdgeDivide ret = new ShapeUpgrade_ClosedEdgeDivide(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
