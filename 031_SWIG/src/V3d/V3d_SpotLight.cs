/*
 * Wraps a native spot light as a managed object. Every constructor and method forwards its
 * arguments to a P/Invoke entry point, with enums cast to int and wrapped objects reduced to their
 * native handles, and acts on the native pointer held in swigCPtr. Constructors and DownCast mark
 * the new wrapper as owner of that pointer, so Dispose releases it natively once. Calls that may
 * fail natively check the pending-exception slot straight after the call and rethrow its exception
 * on the managed side, so that check must stay directly after the native call it belongs to.
 */
using System;
using System.Runtime.InteropServices;

namespace V3d {
public class V3d_SpotLight : V3d_PositionLight {
  /// <summary>
  /// Takes an existing native pointer, and cMemoryOwn decides whether Dispose here deletes it
  /// natively. Both are handed to the base, so the two layers share one handle.
  /// </summary>
  internal V3d_SpotLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    // The lock makes concurrent Dispose calls run one after the other, so only the first one sees
    // a nonzero handle and performs the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated or re-entrant
          // Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_SpotLight(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so later calls on this object pass a
        // zero pointer instead of one whose owner may already have freed it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because the native side has already been dealt with, and
      // base.Dispose then runs while this object's lock is still held.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload calls its own native constructor entry point. This first family takes a position
  /// plus an orientation enum, and each following overload drops one more trailing argument, from
  /// theAngle back to theDirection.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation, double theConcentration, double theAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_0(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection, (int)theColor, theConstAttenuation, theLinearAttenuation, theConcentration, theAngle), true) {
    // Rethrowing here lets a native failure escape the constructor, so the caller never receives
    // the wrapper that was just built around the returned pointer.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation, double theConcentration) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_1(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection, (int)theColor, theConstAttenuation, theLinearAttenuation, theConcentration), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_2(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection, (int)theColor, theConstAttenuation, theLinearAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_3(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection, (int)theColor, theConstAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_4(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ, V3d_TypeOfOrientation theDirection) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_5(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ, (int)theDirection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the shortest form of the first family, where only the viewer handle and the three
  /// coordinates reach the native side.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer theViewer, double theX, double theY, double theZ) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_6(Standard.Standard_Transient.getCPtr(theViewer), theX, theY, theZ), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The second family takes two coordinate triples, suffixed t and p, in place of an orientation
  /// enum. Like the first family, later overloads drop trailing arguments from theAngle back to
  /// theColor.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation, double theConcentration, double theAngle) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_7(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation, theLinearAttenuation, theConcentration, theAngle), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation, double theConcentration) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_8(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation, theLinearAttenuation, theConcentration), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation, double theLinearAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_9(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation, theLinearAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor, double theConstAttenuation) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_10(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor, theConstAttenuation), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_11(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp, (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form passes the viewer and both coordinate triples with nothing else.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer theViewer, double theXt, double theYt, double theZt, double theXp, double theYp, double theZp) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_12(Standard.Standard_Transient.getCPtr(theViewer), theXt, theYt, theZt, theXp, theYp, theZp), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base position setter. Unlike Position below, it does not consult the
  /// pending-exception slot after the native call.
  /// </summary>
  public override void SetPosition(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetPosition(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// Sets the direction from vector components. The enum overload below sets it from a predefined
  /// orientation instead, cast to its int value, which must match the native enumeration.
  /// </summary>
  public void SetDirection(double theVx, double theVy, double theVz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_0(swigCPtr, theVx, theVy, theVz);
  }

  public void SetDirection(V3d_TypeOfOrientation theOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_1(swigCPtr, (int)theOrientation);
  }

  /// <summary>
  /// Sets both attenuation factors in one native call; Attenuation reads them back in the same
  /// order.
  /// </summary>
  public void SetAttenuation(double theConstAttenuation, double theLinearAttenuation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetAttenuation(swigCPtr, theConstAttenuation, theLinearAttenuation);
  }

  /// <summary>
  /// Passes the value through unchanged, with no range check on the managed side.
  /// </summary>
  public void SetConcentration(double theConcentration) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetConcentration(swigCPtr, theConcentration);
  }

  /// <summary>
  /// Passes the value through unchanged, with no range check on the managed side; Angle returns it.
  /// </summary>
  public void SetAngle(double theAngle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_SetAngle(swigCPtr, theAngle);
  }

  /// <summary>
  /// The representation argument is itself a pointer wrapper, so its native pointer is passed on
  /// rather than a value.
  /// </summary>
  public override void Display(V3d_View theView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation theRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(theRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results come back through the ref arguments, which the native call writes. For example,
  /// Direction(ref x, ref y, ref z) leaves the light's vector components in x, y and z.
  /// </summary>
  public void Direction(ref double theVx, ref double theVy, ref double theVz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Direction(swigCPtr, ref theVx, ref theVy, ref theVz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base reader and fills the three ref arguments the same way Direction does.
  /// </summary>
  public override void Position(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Position(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first ref argument receives the constant factor and the second the linear one, matching
  /// the order used by SetAttenuation.
  /// </summary>
  public void Attenuation(ref double theConstAttentuation, ref double theLinearAttentuation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Attenuation(swigCPtr, ref theConstAttentuation, ref theLinearAttentuation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is returned straight from the native call with no pending-exception check, and Angle
  /// below does the same.
  /// </summary>
  public double Concentration() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Concentration(swigCPtr);
  }

  public double Angle() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_Angle(swigCPtr);
  }

  /// <summary>
  /// Static, so it needs neither an instance nor a native pointer.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_get_type_name();
  }

  public static V3d_SpotLight DownCast(Standard.Standard_Transient T) {
    // The wrapper is built around whatever pointer the native cast returns, zero included, and is
    // marked as owning it. With a zero handle, Dispose skips the native delete.
    V3d_SpotLight ret = new V3d_SpotLight(SWIG.OCCwrapCSharpPINVOKE.V3d_SpotLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
