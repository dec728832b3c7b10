/*
 * Wraps a native positional light built on V3d_PositionLight and adds attenuation and
 * smooth-radius settings. The constructors form two families: one takes a viewer and a single
 * point (theX, theY, theZ), the other a viewer and two points (the t- and p-suffixed coordinates).
 * Within each family trailing arguments can be dropped, and each arity has its own native entry.
 * Colour enums cross as int. SetPosition, Position and the two-argument Display override the base
 * so they reach V3d_PositionalLight native code, while the other members are inherited.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_PositionalLight : V3d_PositionLight {
  /// <summary>
  /// Passes the pointer and the ownership flag on to V3d_PositionLight unchanged. DownCast uses
  /// this constructor.
  /// </summary>
  internal V3d_PositionalLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // This runs first when a V3d_PositionalLight is disposed. If it owns the handle, it deletes
    // through delete_V3d_PositionalLight and then zeroes swigCPtr. That is the same inherited
    // field that V3d_PositionLight.Dispose tests next, so the base finds a zero handle and skips
    // delete_V3d_PositionLight.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_PositionalLight(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor runs inside this(...), so the object already holds an owned handle
  /// before the pending-exception check. If that check throws, the instance never reaches the
  /// caller. (int)theColor passes the enum's underlying value.
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer theViewer, double theX, double theY, double theZ, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_0(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theColor, theConstAttenuation, theLinearAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the seven-argument form without theLinearAttenuation, and it goes to SWIG_1 rather
  /// than SWIG_0.
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer theViewer, double theX, double theY, double theZ, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_1(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theColor, theConstAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer theViewer, double theX, double theY, double theZ, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_2(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the shortest one-point form, with the colour and both attenuations omitted, and it
  /// goes to SWIG_3.
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer theViewer, double theX, double theY, double theZ) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_3(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-point family: the t-suffixed coordinates come first, then the p-suffixed ones. Dropping
  /// trailing arguments steps from SWIG_4 down to SWIG_7 (no colour or attenuation).
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_4(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation, theLinearAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_5(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_6(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_7(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base virtual, so a V3d_PositionLight reference to this object also calls
  /// V3d_PositionalLight_SetPosition.
  /// </summary>
  public override void SetPosition(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetPosition(swigCPtr, theX, theY, theZ);
  }

  public void SetAttenuation(double theConstAttenuation, double theLinearAttenuation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetAttenuation(swigCPtr, theConstAttenuation, theLinearAttenuation);
  }

  public void SetSmoothRadius(double theValue) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetSmoothRadius(swigCPtr, theValue);
  }

  /// <summary>
  /// Only the two-argument Display is overridden. Display(V3d_View) still calls
  /// V3d_PositionLight_Display__SWIG_1 on this handle.
  /// </summary>
  public override void Display(V3d_View theView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation theRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(theRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base reader, so a V3d_PositionLight reference gets V3d_PositionalLight_Position
  /// written into its ref variables.
  /// </summary>
  public override void Position(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Position(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes both values back through ref. This pairs with SetAttenuation and with the attenuation
  /// arguments of the constructors.
  /// </summary>
  public void Attenuation(ref double theConstAttenuation, ref double theLinearAttenuation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Attenuation(swigCPtr, ref theConstAttenuation, ref theLinearAttenuation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_get_type_name();
    return ret;
  }

  /// <summary>
  /// The wrapper owns the handle, and its Dispose deletes through delete_V3d_PositionalLight first.
  /// </summary>
  public static V3d_PositionalLight DownCast(Standard.Standard_Transient T) {
    V3d_PositionalLight ret = new V3d_PositionalLight(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
