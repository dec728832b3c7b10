/*
 * Wraps a native STEP surface of revolution, a swept surface given by a swept curve and a one-axis
 * placement. Init sets the name, curve and axis in one native call. SetAxisPosition and
 * AxisPosition change or read only the axis on the same native object, while the swept curve is
 * handled by the inherited swept-surface methods.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity SurfaceOfRevolution
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SurfaceOfRevolution : StepGeom_SweptSurface {
  /// <summary>
  /// With cMemoryOwn true, Dispose on this wrapper deletes the native object behind cPtr.
  /// </summary>
  internal StepGeom_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so a repeated Dispose cannot delete the native object
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SurfaceOfRevolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a SurfaceOfRevolution
  public StepGeom_SurfaceOfRevolution() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfRevolution(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Axis1Placement aAxisPosition) {
    // The arguments cross as native handles from getCPtr, and a native exception raised by the
    // call is rethrown here in C#.
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve), Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxisPosition(StepGeom_Axis1Placement aAxisPosition) {
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_SetAxisPosition(swigCPtr, Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Axis1Placement AxisPosition() {
    // The returned placement wrapper owns the pointer it is given, so disposing it deletes that
    // pointer, not this surface.
    return new StepGeom_Axis1Placement(OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_AxisPosition(swigCPtr), true);
  }

    //! Returns TypeName
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a SurfaceOfRevolution, or null if another type
    //!
  public static StepGeom_SurfaceOfRevolution DownCast(Standard.Standard_Transient T) {
    // The result is always a new wrapper around the pointer from the native cast, and whether the
    // cast matched is read from that pointer.
    StepGeom_SurfaceOfRevolution ret = new StepGeom_SurfaceOfRevolution(OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
