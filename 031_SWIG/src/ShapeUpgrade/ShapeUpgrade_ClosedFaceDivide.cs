/*
 * Wraps a native closed-face divider. A face can be supplied at construction, the number of split
 * points is stored and read through a native setter and getter pair, and SplitSurface runs the
 * split and returns the native result. Every instance member forwards swigCPtr to a native entry
 * point. Calls that take object arguments check afterward for a pending native exception and
 * rethrow it in managed code.
 */
namespace ShapeUpgrade {

public class ShapeUpgrade_ClosedFaceDivide : ShapeUpgrade_FaceDivide {
  internal ShapeUpgrade_ClosedFaceDivide(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

    /// <summary>
    /// A second call finds the zeroed handle and skips the native delete; base.Dispose still runs
    /// inside the same lock.
    /// </summary>
    public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ClosedFaceDivide(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_ClosedFaceDivide() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedFaceDivide__SWIG_0(), true) {
  }

  /// <summary>
  /// A null face reaches native code as a zero handle through getCPtr; a native exception raised
  /// during construction is rethrown after the wrapper already owns the returned pointer.
  /// </summary>
  public ShapeUpgrade_ClosedFaceDivide(TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedFaceDivide__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool SplitSurface() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_SplitSurface(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is forwarded unchanged and kept on the native object, where GetNbSplitPoints reads
  /// it back.
  /// </summary>
  public void SetNbSplitPoints(int num) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_SetNbSplitPoints(swigCPtr, num);
  }

  public int GetNbSplitPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_GetNbSplitPoints(swigCPtr);
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_get_type_name();
    return ret;
  }

  public static ShapeUpgrade_ClosedFaceDivide DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_ClosedFaceDivide ret = new ShapeUpgrade_ClosedFaceDivide(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
