/*
 * Wraps a native object that holds one value for each of nine base dimensions (mass, length, time,
 * electric current, thermodynamic temperature, amount of substance, luminous intensity, plane
 * angle and solid angle). Each value is set by one constructor argument and read by one getter.
 * Multiply, Divide and Power ask the native side for a new object and return it in a fresh owning
 * wrapper. The static A-prefixed factories likewise return new owning wrappers. Disposal frees
 * this type's native object and then chains to MMgt_TShared.
 */
namespace Units {

using System;
using System.Runtime.InteropServices;

using MMgt;
using SWIG;


public class Units_Dimensions : MMgt_TShared {
  /// <summary>
  /// Used by the factories and the arithmetic methods to adopt native pointers; passing true for
  /// cMemoryOwn makes this wrapper responsible for deleting the object.
  /// </summary>
  internal Units_Dimensions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears the inherited handle and ownership flag after deleting, then hands on to MMgt_TShared's
  /// Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Units_Dimensions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The nine values go to native code in this fixed order, matching the getters below from Mass
  /// through SolidAngle.
  /// </summary>
  public Units_Dimensions(double amass, double alength, double atime, double anelectriccurrent, double athermodynamictemperature, double anamountofsubstance, double aluminousintensity, double aplaneangle, double asolidangle) : this(OCCwrapCSharpPINVOKE.new_Units_Dimensions(amass, alength, atime, anelectriccurrent, athermodynamictemperature, anamountofsubstance, aluminousintensity, aplaneangle, asolidangle), true) {
  }

  public double Mass() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Mass(swigCPtr);
    return ret;
  }

  public double Length() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Length(swigCPtr);
    return ret;
  }

  public double Time() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Time(swigCPtr);
    return ret;
  }

  public double ElectricCurrent() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_ElectricCurrent(swigCPtr);
    return ret;
  }

  public double ThermodynamicTemperature() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_ThermodynamicTemperature(swigCPtr);
    return ret;
  }

  public double AmountOfSubstance() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_AmountOfSubstance(swigCPtr);
    return ret;
  }

  public double LuminousIntensity() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_LuminousIntensity(swigCPtr);
    return ret;
  }

  public double PlaneAngle() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_PlaneAngle(swigCPtr);
    return ret;
  }

  public double SolidAngle() {
    double ret = OCCwrapCSharpPINVOKE.Units_Dimensions_SolidAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The quantity name is marshalled back from native code as a managed string.
  /// </summary>
  public string Quantity() {
    string ret = OCCwrapCSharpPINVOKE.Units_Dimensions_Quantity(swigCPtr);
    return ret;
  }

  public Units_Dimensions Multiply(Units_Dimensions adimensions) {
    // Standard_Transient is qualified with its namespace because this file has no using Standard.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Multiply(swigCPtr, Standard.Standard_Transient.getCPtr(adimensions)), true);
    // The result wrapper already exists at this point; if a native exception is pending, it is
    // thrown and the wrapper is never returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Units_Dimensions Divide(Units_Dimensions adimensions) {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Divide(swigCPtr, Standard.Standard_Transient.getCPtr(adimensions)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Units_Dimensions Power(double anexponent) {
    // Power takes no object argument, so no pending-exception check follows.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_Power(swigCPtr, anexponent), true);
    return ret;
  }

  public bool IsEqual(Units_Dimensions adimensions) {
    // IsEqual and IsNotEqual are separate native calls, and neither is derived from the other
    // here.
    bool ret = OCCwrapCSharpPINVOKE.Units_Dimensions_IsEqual(swigCPtr, Standard.Standard_Transient.getCPtr(adimensions));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(Units_Dimensions adimensions) {
    bool ret = OCCwrapCSharpPINVOKE.Units_Dimensions_IsNotEqual(swigCPtr, Standard.Standard_Transient.getCPtr(adimensions));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump(int ashift) {
    // ashift is passed through unchanged; any output is produced natively and nothing is returned.
    OCCwrapCSharpPINVOKE.Units_Dimensions_Dump(swigCPtr, ashift);
  }

  public static Units_Dimensions ALess() {
    // Each call returns a new owning wrapper, so two calls give two distinct managed objects;
    // compare their contents with IsEqual.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALess(), true);
    return ret;
  }

  public static Units_Dimensions AMass() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AMass(), true);
    return ret;
  }

  public static Units_Dimensions ALength() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALength(), true);
    return ret;
  }

  public static Units_Dimensions ATime() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ATime(), true);
    return ret;
  }

  public static Units_Dimensions AElectricCurrent() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AElectricCurrent(), true);
    return ret;
  }

  public static Units_Dimensions AThermodynamicTemperature() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AThermodynamicTemperature(), true);
    return ret;
  }

  public static Units_Dimensions AAmountOfSubstance() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_AAmountOfSubstance(), true);
    return ret;
  }

  public static Units_Dimensions ALuminousIntensity() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ALuminousIntensity(), true);
    return ret;
  }

  public static Units_Dimensions APlaneAngle() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_APlaneAngle(), true);
    return ret;
  }

  public static Units_Dimensions ASolidAngle() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_ASolidAngle(), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Units_Dimensions_get_type_name();
    return ret;
  }

  public new static Units_Dimensions DownCast(Standard.Standard_Transient T) {
    // new hides the inherited DownCast; the result wraps whatever pointer the native cast returns
    // and is never a managed null.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.Units_Dimensions_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
