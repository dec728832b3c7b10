/*
 * Base wrapper for native lights, derived from MMgt_TShared, holding the settings its subclasses
 * share. These are color, headlight flag and intensity, plus read-only smoothness, type and
 * display state. Color can be set or read three ways: as three numbers in a chosen color system,
 * as a named color, or as a Quantity_Color object. Subclasses such as the ambient and directional
 * lights run their own Dispose first and then call this one. This one deletes the native light
 * only if this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace V3d {
public class V3d_Light : MMgt.MMgt_TShared {
  internal V3d_Light(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_Light(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetColor(Quantity.Quantity_TypeOfColor theType, double theValue1, double theValue2, double theValue3) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_SetColor__SWIG_0(swigCPtr, (int)theType, theValue1, theValue2, theValue3);
  }

  public void SetColor(Quantity.Quantity_NameOfColor theName) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_SetColor__SWIG_1(swigCPtr, (int)theName);
  }

  public void SetColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_SetColor__SWIG_2(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three values are written back through ref parameters and are interpreted in the color
  /// system named by theType.
  /// </summary>
  public void Color(Quantity.Quantity_TypeOfColor theType, ref double theValue1, ref double theValue2, ref double theValue3) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Color__SWIG_0(swigCPtr, (int)theType, ref theValue1, ref theValue2, ref theValue3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Color(ref Quantity.Quantity_NameOfColor theName) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Color__SWIG_1(swigCPtr, ref theName);
  }

  /// <summary>
  /// Returns a new Quantity_Color wrapper marked as owning its native pointer, so the caller is
  /// responsible for disposing it.
  /// </summary>
  public Quantity.Quantity_Color Color() {
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Color__SWIG_2(swigCPtr), true);
  }

  /// <summary>
  /// The native int result is cast straight to V3d_TypeOfLight, so this relies on the enum matching
  /// the native numbering.
  /// </summary>
  public V3d_TypeOfLight Type() {
    return (V3d_TypeOfLight)SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Type(swigCPtr);
  }

  public bool Headlight() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Headlight(swigCPtr);
  }

  public void SetHeadlight(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_SetHeadlight(swigCPtr, theValue);
  }

  public void SetIntensity(double theValue) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Light_SetIntensity(swigCPtr, theValue);
  }

  public double Intensity() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Intensity(swigCPtr);
  }

  public double Smoothness() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Light_Smoothness(swigCPtr);
  }

  public bool IsDisplayed() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Light_IsDisplayed(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Light_get_type_name();
  }

  /// <summary>
  /// A non-null result always owns its pointer. With a zero pointer, null is returned.
  /// </summary>
  public static V3d_Light DownCast(Standard.Standard_Transient T) {
    // The pending-exception check runs before the wrapper is built, so a failed cast throws
    // without creating a V3d_Light.
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.V3d_Light_DownCast(Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    V3d_Light ret = (cPtr == IntPtr.Zero) ? null : new V3d_Light(cPtr, true);
    return ret;
  }

}

}
