/*
 * Wraps a native STEP spherical surface, an elementary surface given by a 3D axis placement and a
 * radius. Init sets the name, placement and radius in one native call and rethrows any native
 * exception. SetRadius and Radius then change or read only the radius on the same native object.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity SphericalSurface
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SphericalSurface : StepGeom_ElementarySurface {
  /// <summary>
  /// With cMemoryOwn true, Dispose on this wrapper deletes the native object behind cPtr.
  /// </summary>
  internal StepGeom_SphericalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose cannot free the object
          // again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SphericalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a SphericalSurface
  public StepGeom_SphericalSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SphericalSurface(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius) {
    // aRadius is passed as given; this wrapper does no sign or zero check on it.
    OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition), aRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    //! Set the radius
  public void SetRadius(double aRadius) {
    // As in Init, the radius reaches the native object unchecked.
    OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_SetRadius(swigCPtr, aRadius);
  }

    //! Radius
  public double Radius() {
    return OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_Radius(swigCPtr);
  }

    //! Returns Typename
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a SphericalSurface, or null else
    //!
  public static StepGeom_SphericalSurface DownCast(Standard.Standard_Transient T) {
    // The result is a new wrapper built from whatever pointer the native cast returns, and whether
    // the cast matched is carried by that pointer.
    StepGeom_SphericalSurface ret = new StepGeom_SphericalSurface(OCCwrapCSharpPINVOKE.StepGeom_SphericalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
