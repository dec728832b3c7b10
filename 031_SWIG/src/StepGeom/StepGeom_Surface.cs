namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Description of a Surface
//! STEP Entity For Geometry
//! This Surface constitutes the Support for a Face : it is given
//! in FaceSurface
//! A Surface here can be an ElementarySurface no matter of the
//! manner by which it is bound, an explicit mathematical Surface
//! : B-Spline, an Offset(or Evolute) Surface from another one, etc...
//! and even another FaceSurface
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_Surface : StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native surface.
  /// </summary>
  internal StepGeom_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Derived surfaces dispose their part first and then call this method, so it must work when
  /// reached through a chain of overrides.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just above, so this delete runs at most once per owned object.
          OCCwrapCSharpPINVOKE.delete_StepGeom_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own handle after this one.
      base.Dispose();
    }
  }

    //! Returns a Surface
  public StepGeom_Surface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Surface(), true) {
  }

    //! Returns Typename
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_Surface_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a Surface, or null else
    //!
  public static StepGeom_Surface DownCast(Standard.Standard_Transient T) {
    // A wrapper is returned for every input, so a non-Surface argument yields a wrapper whose
    // handle is zero.
    StepGeom_Surface ret = new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
