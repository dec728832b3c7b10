/*
 * Wraps a native directional light, a kind of positional light, for managed code. Seven
 * constructors each call their own native entry point. Four take the direction as a
 * V3d_TypeOfOrientation value and three take target and position coordinates, with color and
 * headlight flag optional within each group. All of them hand ownership of the created light to
 * the wrapper. Setters forward straight to the native light, while queries return values through
 * ref parameters and rethrow any pending native exception. Dispose deletes the owned native light
 * first and then runs the V3d_PositionLight cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace V3d {
public class V3d_DirectionalLight : V3d_PositionLight {
  internal V3d_DirectionalLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed after it, so
  /// repeated Dispose calls do nothing further. base.Dispose runs last, so each level of the
  /// wrapper hierarchy releases its own state in turn.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_DirectionalLight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Enums such as theDirection and theColor are passed to the native side as their int values, so
  /// the enum members must keep the numbering the native library expects.
  /// </summary>
  public V3d_DirectionalLight(V3d_Viewer theViewer, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor, bool theIsHeadlight) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_0(Standard.Standard_Transient.getCPtr(theViewer), (int)theDirection, (int)theColor, theIsHeadlight), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer theViewer, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_1(Standard.Standard_Transient.getCPtr(theViewer), (int)theDirection, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer theViewer, V3d_TypeOfOrientation theDirection) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_2(Standard.Standard_Transient.getCPtr(theViewer), (int)theDirection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer theViewer) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_3(Standard.Standard_Transient.getCPtr(theViewer)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six coordinates are forwarded unchanged in the order Xt, Yt, Zt, Xp, Yp, Zp. Swapping the
  /// two triples would hand the native constructor a different pair of points.
  /// </summary>
  public V3d_DirectionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, bool theIsHeadlight) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_4(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theIsHeadlight), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_5(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_6(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two SetDirection overloads: this one sends an orientation enum as its int value, and the next
  /// sends the components theXm, theYm, theZm as given.
  /// </summary>
  public void SetDirection(V3d_TypeOfOrientation theDirection) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_0(swigCPtr, (int)theDirection);
  }

  public void SetDirection(double theXm, double theYm, double theZm) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_1(swigCPtr, theXm, theYm, theZm);
  }

  public void SetDisplayPosition(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDisplayPosition(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// Because this overrides the positional-light setter, a call through a V3d_PositionLight
  /// reference also reaches the directional light's native SetPosition.
  /// </summary>
  public override void SetPosition(double theXp, double theYp, double theZp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetPosition(swigCPtr, theXp, theYp, theZp);
  }

  public void SetSmoothAngle(double theValue) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetSmoothAngle(swigCPtr, theValue);
  }

  /// <summary>
  /// theView's native handle comes from Standard_Transient.getCPtr, and the representation is an
  /// opaque pointer wrapper passed through unchanged.
  /// </summary>
  public override void Display(V3d_View theView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation theRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(theRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position, DisplayPosition and Direction pass three doubles by ref so the native side writes
  /// the values into the caller's variables. Each then checks for a pending native exception.
  /// </summary>
  public override void Position(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Position(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplayPosition(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DisplayPosition(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Direction(ref double theVx, ref double theVy, ref double theVz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Direction(swigCPtr, ref theVx, ref theVy, ref theVz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_get_type_name();
  }

  /// <summary>
  /// Wraps the native cast result with ownership set and no zero check, so a wrapper object is
  /// returned in every case and callers cannot test it against null.
  /// </summary>
  public static V3d_DirectionalLight DownCast(Standard.Standard_Transient T) {
    V3d_DirectionalLight ret = new V3d_DirectionalLight(SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
