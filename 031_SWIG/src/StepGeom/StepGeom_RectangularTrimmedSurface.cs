/*
 * Wraps a native STEP rectangular trimmed surface: a basis surface limited to the parameter bounds
 * U1..U2 and V1..V2, plus two sense flags. Init sets every field in one native call, and the
 * Set/get pairs then read or change single fields on the same native object through its pointer.
 * Only the calls that take an object handle (Init, SetBasisSurface, DownCast) check for a native
 * exception afterwards. The numeric and flag accessors return straight from the native call.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity RectangularTrimmedSurface
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_RectangularTrimmedSurface : StepGeom_BoundedSurface {
  /// <summary>
  /// Takes an existing native pointer; with cMemoryOwn true, this wrapper's Dispose deletes it.
  /// </summary>
  internal StepGeom_RectangularTrimmedSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_RectangularTrimmedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a RectangularTrimmedSurface
  public StepGeom_RectangularTrimmedSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_RectangularTrimmedSurface(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Surface aBasisSurface, double aU1, double aU2, double aV1, double aV2, bool aUsense, bool aVsense) {
    // The name and the basis surface go across as native handles through getCPtr. The four bounds
    // and two flags go by value and are not compared here, so aU1 = 2.0 with aU2 = 1.0 reaches the
    // native side exactly as given.
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBasisSurface), aU1, aU2, aV1, aV2, aUsense, aVsense);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisSurface(StepGeom_Surface aBasisSurface) {
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetBasisSurface(swigCPtr, Standard.Standard_Transient.getCPtr(aBasisSurface));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Surface BasisSurface() {
    // The returned wrapper is created with ownership set, so disposing it deletes the pointer it
    // was given, not this trimmed surface.
    return new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_BasisSurface(swigCPtr), true);
  }

  public void SetU1(double aU1) {
    // The value is passed on unchanged; nothing here keeps it below U2.
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetU1(swigCPtr, aU1);
  }

  public double U1() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_U1(swigCPtr);
  }

  public void SetU2(double aU2) {
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetU2(swigCPtr, aU2);
  }

  public double U2() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_U2(swigCPtr);
  }

  public void SetV1(double aV1) {
    // As with SetU1, the value is stored without comparing it to V2.
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetV1(swigCPtr, aV1);
  }

  public double V1() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_V1(swigCPtr);
  }

  public void SetV2(double aV2) {
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetV2(swigCPtr, aV2);
  }

  public double V2() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_V2(swigCPtr);
  }

  public void SetUsense(bool aUsense) {
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetUsense(swigCPtr, aUsense);
  }

  public bool Usense() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Usense(swigCPtr);
  }

  public void SetVsense(bool aVsense) {
    OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_SetVsense(swigCPtr, aVsense);
  }

  public bool Vsense() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_Vsense(swigCPtr);
  }

    //! Returns TypeName
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a RectangularTrimmedSurface, or null else
    //!
  public static StepGeom_RectangularTrimmedSurface DownCast(Standard.Standard_Transient T) {
    // A wrapper is always constructed from the native cast result, so a non-matching argument
    // shows up in the pointer it holds rather than as a C# null.
    StepGeom_RectangularTrimmedSurface ret = new StepGeom_RectangularTrimmedSurface(OCCwrapCSharpPINVOKE.StepGeom_RectangularTrimmedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
