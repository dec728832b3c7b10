/*
 * Wraps a native STEP surface of linear extrusion, a swept surface given by a swept curve and an
 * extrusion axis vector. The swept curve is set through Init here or through the inherited
 * SetSweptCurve, and the axis through Init or SetExtrusionAxis. Init and the setters forward this
 * wrapper's native pointer and rethrow any native exception raised during the call.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity SurfaceOfLinearExtrusion
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SurfaceOfLinearExtrusion : StepGeom_SweptSurface {
  /// <summary>
  /// cMemoryOwn true makes Dispose here delete the native object at cPtr.
  /// </summary>
  internal StepGeom_SurfaceOfLinearExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a second Dispose does not free the object
          // again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SurfaceOfLinearExtrusion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a SurfaceOfLinearExtrusion
  public StepGeom_SurfaceOfLinearExtrusion() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfLinearExtrusion(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Vector aExtrusionAxis) {
    // All three arguments go across as native handles obtained with getCPtr; none of them is
    // checked in this wrapper.
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve), Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExtrusionAxis(StepGeom_Vector aExtrusionAxis) {
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis(swigCPtr, Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Vector ExtrusionAxis() {
    // The returned vector wrapper is created owning the pointer it receives, so disposing it
    // deletes that pointer and not this surface.
    return new StepGeom_Vector(OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis(swigCPtr), true);
  }

    //! Returns Typename
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a SurfaceOfLinearExtrusion, or null else
    //!
  public static StepGeom_SurfaceOfLinearExtrusion DownCast(Standard.Standard_Transient T) {
    // A wrapper is built from whatever the native cast returns, so a non-matching argument shows
    // up in the pointer it holds, not as a C# null.
    StepGeom_SurfaceOfLinearExtrusion ret = new StepGeom_SurfaceOfLinearExtrusion(OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
