/*
 * Wraps a native vertex object that pairs a 2D point with an orientation and a resolution. Both
 * public constructors create a native vertex that the wrapper owns. The queries forward the stored
 * handle to OCCwrapCSharpPINVOKE. Calls that take a curve or another vertex pass its pointer
 * through Standard_Transient and then rethrow any pending native exception. Dispose frees the
 * native object at most once, in the same way as the other wrappers.
 */
namespace Adaptor3d {

using System;
using System.Runtime.InteropServices;

public class Adaptor3d_HVertex : MMgt.MMgt_TShared {
  internal Adaptor3d_HVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag first keeps a second Dispose from deleting the native vertex
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_HVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native vertex is created with no arguments, and ownership true makes this wrapper
  /// responsible for deleting it.
  /// </summary>
  public Adaptor3d_HVertex() : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_HVertex__SWIG_0(), true) {
  }

  public Adaptor3d_HVertex(gp.gp_Pnt2d P, TopAbs.TopAbs_Orientation Ori, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_HVertex__SWIG_1(gp.gp_Pnt2d.getCPtr(P), (int)Ori, Resolution), true) {
    // The pending check runs after the base constructor has already stored the new handle, so a
    // native failure here surfaces as an exception from new.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Pnt2d Value() {
    // Each call wraps the native point in a new owning Pnt2d.
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_Value(swigCPtr), true);
  }

  public virtual double Parameter(Adaptor2d.Adaptor2d_HCurve2d C) {
    // The curve is passed via Standard_Transient.getCPtr, so any Adaptor2d_HCurve2d is accepted
    // through its base pointer.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_Parameter(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Resolution(Adaptor2d.Adaptor2d_HCurve2d C) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_Resolution(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TopAbs.TopAbs_Orientation Orientation() {
    return (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_Orientation(swigCPtr);
  }

  public virtual bool IsSame(Adaptor3d_HVertex Other) {
    // Other goes through the same Standard_Transient pointer path, and the comparison itself is
    // done entirely on the native side.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_IsSame(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_get_type_name();
  }

  public static Adaptor3d_HVertex DownCast(Standard.Standard_Transient T) {
    Adaptor3d_HVertex ret = new Adaptor3d_HVertex(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
