/*
 * Wraps the handle-managed form of an elementary spine and derives from Adaptor3d_HCurve. It
 * stores no pointer of its own and uses the swigCPtr and swigCMemOwn it inherits. The curve
 * accessors return wrappers that do not own memory, tied in different ways to this object's
 * lifetime.
 */
namespace ChFiDS {
using global::System;
using global::System.Runtime.InteropServices;

public class ChFiDS_HElSpine : global::Adaptor3d.Adaptor3d_HCurve {
  /// <summary>
  /// cPtr goes to the base unchanged, with no upcast step.
  /// </summary>
  internal ChFiDS_HElSpine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // swigCPtr and swigCMemOwn are the inherited fields, so after this block base.Dispose sees a
      // zero handle with ownership cleared and does not delete the object again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_HElSpine(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ChFiDS_HElSpine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_HElSpine__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the handle object from C's native pointer and rethrows any native error raised while
  /// doing so.
  /// </summary>
  public ChFiDS_HElSpine(ChFiDS_ElSpine C) : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_HElSpine__SWIG_1(ChFiDS_ElSpine.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(ChFiDS_ElSpine C) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_Set(swigCPtr, ChFiDS_ElSpine.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Curve and GetCurve pass this object as parent, so the returned non-owning wrapper keeps this
  /// object alive.
  /// </summary>
  public override global::Adaptor3d.Adaptor3d_Curve Curve() {
    global::Adaptor3d.Adaptor3d_Curve ret = new global::Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_Curve(swigCPtr), false, this);
    return ret;
  }

  public override global::Adaptor3d.Adaptor3d_Curve GetCurve() {
    global::Adaptor3d.Adaptor3d_Curve ret = new global::Adaptor3d.Adaptor3d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_GetCurve(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// This wrapper neither owns memory nor keeps this object alive, so the HElSpine must not be
  /// disposed while the returned spine is in use.
  /// </summary>
  public ChFiDS_ElSpine ChangeCurve() {
    ChFiDS_ElSpine ret = new ChFiDS_ElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_ChangeCurve(swigCPtr), false);
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_get_type_name();
  }

  /// <summary>
  /// T is passed as a Standard_Transient pointer, and the result is wrapped as an owning handle.
  /// </summary>
  public static ChFiDS_HElSpine DownCast(global::Standard.Standard_Transient T) {
    global::ChFiDS.ChFiDS_HElSpine ret = new global::ChFiDS.ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
