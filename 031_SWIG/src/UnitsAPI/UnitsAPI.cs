/*
 * Offers static conversions of double values between units, with quantities and units named by
 * strings. It also reads and sets the local unit system and current units, and returns
 * Units_Dimensions for named quantities. Each method makes a single call into
 * OCCwrapCSharpPINVOKE, and the class keeps no static field, so any setting made by
 * SetLocalSystem, SetCurrentUnit, Save or Reload is held on the native side. Instances can be
 * created and disposed like the other wrappers, but they have no instance methods.
 */
namespace UnitsAPI {

using System;
using System.Runtime.InteropServices;

using SWIG;
using Units;


public class UnitsAPI : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper doesn't own its pointer; holding Parent keeps that object reachable,
  /// and so not finalized, while the borrowed pointer is in use.
  /// </summary>
  protected object swigParent;
  internal UnitsAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
internal UnitsAPI(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper never stores a parent, because it frees the native object itself.
    if (cMemoryOwn == false)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(UnitsAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnitsAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete call, so repeated Dispose calls, serialized by
          // the lock, delete the object at most once.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_UnitsAPI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization even when nothing was freed means a disposed wrapper never runs
      // its finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public static double CurrentToLS(double aData, string aQuantity) {
    // Strings are marshalled to native code as given, and the quantity name is not validated on
    // the managed side.
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToLS(aData, aQuantity);
    return ret;
  }

  public static double CurrentToSI(double aData, string aQuantity) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToSI(aData, aQuantity);
    return ret;
  }

  public static double CurrentFromLS(double aData, string aQuantity) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromLS(aData, aQuantity);
    return ret;
  }

  public static double CurrentFromSI(double aData, string aQuantity) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromSI(aData, aQuantity);
    return ret;
  }

  public static double AnyToLS(double aData, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyToLS__SWIG_0(aData, aUnit);
    return ret;
  }

  public static double AnyToLS(double aData, string aUnit, Units_Dimensions aDim) {
    // Unlike the two-argument overload, this one also passes a Units_Dimensions handle and
    // rethrows any pending native exception.
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyToLS__SWIG_1(aData, aUnit, Standard.Standard_Transient.getCPtr(aDim));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyToSI(double aData, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyToSI__SWIG_0(aData, aUnit);
    return ret;
  }

  public static double AnyToSI(double aData, string aUnit, Units_Dimensions aDim) {
    // Mirrors the three-argument AnyToLS overload, with its own native entry.
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyToSI__SWIG_1(aData, aUnit, Standard.Standard_Transient.getCPtr(aDim));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double AnyFromLS(double aData, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyFromLS(aData, aUnit);
    return ret;
  }

  public static double AnyFromSI(double aData, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyFromSI(aData, aUnit);
    return ret;
  }

  public static double CurrentToAny(double aData, string aQuantity, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentToAny(aData, aQuantity, aUnit);
    return ret;
  }

  public static double CurrentFromAny(double aData, string aQuantity, string aUnit) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentFromAny(aData, aQuantity, aUnit);
    return ret;
  }

  public static double AnyToAny(double aData, string aUnit1, string aUnit2) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_AnyToAny(aData, aUnit1, aUnit2);
    return ret;
  }

  public static double LSToSI(double aData, string aQuantity) {
    // LSToSI and SIToLS take a quantity name rather than unit names.
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_LSToSI(aData, aQuantity);
    return ret;
  }

  public static double SIToLS(double aData, string aQuantity) {
    double ret = OCCwrapCSharpPINVOKE.UnitsAPI_SIToLS(aData, aQuantity);
    return ret;
  }

  public static void SetLocalSystem(UnitsAPI_SystemUnits aSystemUnit) {
    // The enum is sent as its int value, so its member numbering must match the native
    // enumeration.
    OCCwrapCSharpPINVOKE.UnitsAPI_SetLocalSystem__SWIG_0((int)aSystemUnit);
  }

  public static void SetLocalSystem() {
    // The no-argument form uses a separate native entry, and the system it selects is decided
    // there.
    OCCwrapCSharpPINVOKE.UnitsAPI_SetLocalSystem__SWIG_1();
  }

  public static UnitsAPI_SystemUnits LocalSystem() {
    // Casting an int to the enum accepts any value, even one with no named member, so a switch
    // over the result needs a default case.
    UnitsAPI_SystemUnits ret = (UnitsAPI_SystemUnits)OCCwrapCSharpPINVOKE.UnitsAPI_LocalSystem();
    return ret;
  }

  public static void SetCurrentUnit(string aQuantity, string aUnit) {
    // Both names are passed as given; Check is the method here that reports, as a bool, on a
    // quantity and unit pair.
    OCCwrapCSharpPINVOKE.UnitsAPI_SetCurrentUnit(aQuantity, aUnit);
  }

  public static string CurrentUnit(string aQuantity) {
    string ret = OCCwrapCSharpPINVOKE.UnitsAPI_CurrentUnit(aQuantity);
    return ret;
  }

  public static void Save() {
    // Save and Reload take no arguments and return nothing, so any effect they have is entirely
    // native.
    OCCwrapCSharpPINVOKE.UnitsAPI_Save();
  }

  public static void Reload() {
    OCCwrapCSharpPINVOKE.UnitsAPI_Reload();
  }

  public static Units_Dimensions Dimensions(string aQuantity) {
    // Each call returns a new owning Units_Dimensions wrapper, which is disposed independently of
    // any other.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_Dimensions(aQuantity), true);
    return ret;
  }

  public static Units_Dimensions DimensionLess() {
    // DimensionLess through DimensionSolidAngle parallel the static factories on Units_Dimensions
    // but use UnitsAPI's own native entries.
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLess(), true);
    return ret;
  }

  public static Units_Dimensions DimensionMass() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionMass(), true);
    return ret;
  }

  public static Units_Dimensions DimensionLength() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLength(), true);
    return ret;
  }

  public static Units_Dimensions DimensionTime() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionTime(), true);
    return ret;
  }

  public static Units_Dimensions DimensionElectricCurrent() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionElectricCurrent(), true);
    return ret;
  }

  public static Units_Dimensions DimensionThermodynamicTemperature() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionThermodynamicTemperature(), true);
    return ret;
  }

  public static Units_Dimensions DimensionAmountOfSubstance() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionAmountOfSubstance(), true);
    return ret;
  }

  public static Units_Dimensions DimensionLuminousIntensity() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionLuminousIntensity(), true);
    return ret;
  }

  public static Units_Dimensions DimensionPlaneAngle() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionPlaneAngle(), true);
    return ret;
  }

  public static Units_Dimensions DimensionSolidAngle() {
    Units_Dimensions ret = new Units_Dimensions(OCCwrapCSharpPINVOKE.UnitsAPI_DimensionSolidAngle(), true);
    return ret;
  }

  public static bool Check(string aQuantity, string aUnit) {
    bool ret = OCCwrapCSharpPINVOKE.UnitsAPI_Check(aQuantity, aUnit);
    return ret;
  }

  /// <summary>
  /// The public constructor creates a native instance and owns it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public UnitsAPI() : this(OCCwrapCSharpPINVOKE.new_UnitsAPI(), true) {
  }

}

}
