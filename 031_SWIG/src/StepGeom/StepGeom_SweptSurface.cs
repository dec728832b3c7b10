/*
 * Wraps a native STEP swept surface, which holds the swept curve that the extrusion and revolution
 * surfaces inherit. Init and SetSweptCurve store the curve on the native object and rethrow any
 * native exception. SweptCurve reads the curve back as a new owning wrapper.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity SweptSurface
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SweptSurface : StepGeom_Surface {
  /// <summary>
  /// Subclass constructors call this too; with cMemoryOwn true, Dispose deletes the native object.
  /// </summary>
  internal StepGeom_SweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // Subclasses share this handle field, and their Dispose zeroes it before calling
      // base.Dispose, so the delete here runs only when this class is the most derived one.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose does not free the object
          // again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SweptSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a SweptSurface
  public StepGeom_SweptSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SweptSurface(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve) {
    OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    //! Set the swept curve of the swept surface.
  public void SetSweptCurve(StepGeom_Curve aSweptCurve) {
    OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SetSweptCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    //! Returns the swept curve of the swept surface.
  public StepGeom_Curve SweptCurve() {
    // The curve wrapper is created owning the pointer it gets, so disposing it deletes that
    // pointer rather than this surface.
    return new StepGeom_Curve(OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SweptCurve(swigCPtr), true);
  }

    //! Returns Typename
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a SweptSurface, or null else
    //!
  public static StepGeom_SweptSurface DownCast(Standard.Standard_Transient T) {
    // A new wrapper is built whatever the native cast returns, so a mismatch shows up in the
    // pointer it holds, not as a C# null.
    StepGeom_SweptSurface ret = new StepGeom_SweptSurface(OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
