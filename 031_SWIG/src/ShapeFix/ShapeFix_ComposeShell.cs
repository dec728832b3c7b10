/*
 * Wraps a native shell-composing tool that derives from ShapeFix_Root. Every method forwards this
 * object's native pointer, plus its arguments, to a single OCCwrapCSharpPINVOKE call. Only Init,
 * SetTransferParamTool and DownCast, which take wrapper arguments, check afterwards for a pending
 * native exception. Getters that return objects wrap each result in a new owning wrapper.
 */
namespace ShapeFix {
using System;
using System.Runtime.InteropServices;

public class ShapeFix_ComposeShell : ShapeFix_Root {
  internal ShapeFix_ComposeShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this class's own delete entry point. The flag and handle are cleared first,
  /// and only then does base.Dispose run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix_ComposeShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs while this lock is still held.
      base.Dispose();
    }
  }

  public ShapeFix_ComposeShell() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_ComposeShell(), true) {
  }

  /// <summary>
  /// Grid and Face are converted with different getCPtr helpers: Grid goes through
  /// Standard_Transient's helper, Face and L through their own.
  /// </summary>
  public void Init(ShapeExtend.ShapeExtend_CompositeSurface Grid, TopLoc.TopLoc_Location L, TopoDS.TopoDS_Face Face, double Prec) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Init(swigCPtr, Standard.Standard_Transient.getCPtr(Grid), TopLoc.TopLoc_Location.getCPtr(L), TopoDS.TopoDS_Face.getCPtr(Face), Prec);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ClosedMode() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_ClosedMode(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a subclass can replace the native Perform call.
  /// </summary>
  public virtual bool Perform() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Perform(swigCPtr);
  }

  public void SplitEdges() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_SplitEdges(swigCPtr);
  }

  public TopoDS.TopoDS_Shape Result() {
    // Each call returns a new wrapper that owns its native shape.
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Result(swigCPtr), true);
  }

  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    // The enum is passed as its int value.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_Status(swigCPtr, (int)status);
  }

  public void SetTransferParamTool(ShapeAnalysis.ShapeAnalysis_TransferParameters TransferParam) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_SetTransferParamTool(swigCPtr, Standard.Standard_Transient.getCPtr(TransferParam));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis.ShapeAnalysis_TransferParameters GetTransferParamTool() {
    // Each call builds a new owning wrapper around the pointer that comes back.
    return new ShapeAnalysis.ShapeAnalysis_TransferParameters(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_GetTransferParamTool(swigCPtr), true);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_get_type_name();
  }

  public static ShapeFix_ComposeShell DownCast(Standard.Standard_Transient T) {
    // The pointer is wrapped with ownership true, whatever native object it points to.
    ShapeFix_ComposeShell ret = new ShapeFix_ComposeShell(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ComposeShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
