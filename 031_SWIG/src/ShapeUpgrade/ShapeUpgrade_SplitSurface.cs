/*
 * Wraps the native surface-splitting object. Init binds a Geom surface, either over its full range
 * or over U and V bounds. Split values are set separately for U and for V, then Build, Compute or
 * Perform run the split, and ResSurfaces returns the result as a composite surface. Status answers
 * enum-coded queries. The handle comes from the base, and Dispose chains to it after freeing this
 * level.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeUpgrade {

using SWIG;

/// <summary>
/// No handle field is declared here, so every native call uses the swigCPtr inherited from the
/// base.
/// </summary>
public class ShapeUpgrade_SplitSurface : MMgt.MMgt_TShared {
  internal ShapeUpgrade_SplitSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_SplitSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_SplitSurface() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurface(), true) {
  }

  public void Init(Geom.Geom_Surface S) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The U and V bounds are passed as two separate pairs; errors the native side records for them
  /// are rethrown here.
  /// </summary>
  public void Init(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U and V split values are stored by separate native calls, and each call checks afterwards for
  /// a pending native error.
  /// </summary>
  public void SetUSplitValues(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal UValues) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetUSplitValues(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(UValues));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVSplitValues(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal VValues) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetVSplitValues(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(VValues));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Build is virtual in C#, but no subclass override appears alongside it, so all calls here reach
  /// the base native routine.
  /// </summary>
  public virtual void Build(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Build(swigCPtr, Segment);
  }

  /// <summary>
  /// Compute has two overloads; the one without arguments calls its own native entry point, so any
  /// default for Segment is set natively.
  /// </summary>
  public virtual void Compute(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_0(swigCPtr, Segment);
  }

  public virtual void Compute() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Perform calls native code directly, so a C# override of Build or Compute would not be called
  /// by it.
  /// </summary>
  public void Perform(bool Segment) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_0(swigCPtr, Segment);
  }

  public void Perform() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The sequence wrapper is non-owning, so it stays valid only while this splitter is alive.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal USplitValues() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_USplitValues(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfReal VSplitValues() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_VSplitValues(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The status enum travels as an int, and the native answer comes back as a bool.
  /// </summary>
  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Status(swigCPtr, (int)status);
    return ret;
  }

  /// <summary>
  /// The composite-surface wrapper owns its native memory, so disposing it frees that result
  /// independently of the splitter.
  /// </summary>
  public ShapeExtend.ShapeExtend_CompositeSurface ResSurfaces() {
    ShapeExtend.ShapeExtend_CompositeSurface ret = new ShapeExtend.ShapeExtend_CompositeSurface(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_ResSurfaces(swigCPtr), true);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_get_type_name();
    return ret;
  }

  /// <summary>
  /// The downcast result is wrapped as owning; errors from the native cast are rethrown before it
  /// is returned.
  /// </summary>
  public new static ShapeUpgrade_SplitSurface DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_SplitSurface ret = new ShapeUpgrade_SplitSurface(OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
