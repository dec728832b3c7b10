/*
 * Wraps a native positioned light derived from V3d_Light, and every member forwards to
 * SWIG.OCCwrapCSharpPINVOKE with the held handle. The setters for position, target and radius have
 * matching readers, and Position and Target return their values through ref parameters. Display,
 * Tracking, OnSeeFace, OnHideFace and SeeOrHide take a V3d_View and pass it as its native pointer
 * via Standard_Transient.getCPtr. SetPosition, Position and both Display overloads are virtual, so
 * V3d_PositionalLight can route them to its own native entries.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_PositionLight : V3d_Light {
  /// <summary>
  /// Reached from DownCast and, through base(...), from V3d_PositionalLight's internal constructor.
  /// </summary>
  internal V3d_PositionLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Ownership is cleared before delete_V3d_PositionLight and the handle is zeroed after it, all
    // under the lock, so repeat calls skip the native delete. base.Dispose always runs last.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_PositionLight(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Because this is virtual, a call through this type on a V3d_PositionalLight goes to
  /// V3d_PositionalLight_SetPosition instead.
  /// </summary>
  public virtual void SetPosition(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetPosition(swigCPtr, theX, theY, theZ);
  }

  public void SetTarget(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetTarget(swigCPtr, theX, theY, theZ);
  }

  public void SetRadius(double theRadius) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetRadius(swigCPtr, theRadius);
  }

  public void OnHideFace(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_OnHideFace(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnSeeFace(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_OnSeeFace(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view and theWathPick cross as native pointers, and theXpix and theYpix are passed
  /// unchanged as ints.
  /// </summary>
  public void Tracking(V3d_View theView, SWIG.SWIGTYPE_p_V3d_TypeOfPickLight theWathPick, int theXpix, int theYpix) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Tracking(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_V3d_TypeOfPickLight.getCPtr(theWathPick), theXpix, theYpix);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View theView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation theRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Display__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(theRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Display__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Erase(swigCPtr);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native bool is held until the pending-exception check passes, so an error is thrown before
  /// any value reaches the caller.
  /// </summary>
  public bool SeeOrHide(V3d_View theView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SeeOrHide(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's variables are overwritten in place through ref. V3d_PositionalLight overrides
  /// this with its own native entry.
  /// </summary>
  public virtual void Position(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Position(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Target(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Target(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_get_type_name();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped with ownership, so disposing it calls delete_V3d_PositionLight on
  /// that handle.
  /// </summary>
  public static V3d_PositionLight DownCast(Standard.Standard_Transient T) {
    V3d_PositionLight ret = new V3d_PositionLight(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
