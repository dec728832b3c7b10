/*
 * Wraps a native STEP select value that holds either a boundary curve or a degenerate pcurve.
 * Unlike the entity wrappers, it keeps its own handle field next to the base select-type handle.
 * It releases the native object both from Dispose and from a finalizer, and asks the native side
 * which case an entity falls under through CaseNum.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP SELECT type SurfaceBoundary
//! Is implemented by StepGeom_BoundaryCurve or by StepGeom_DegeneratePcurve
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SurfaceBoundary : StepData.StepData_SelectType {
  /// <summary>
  /// Handle to this object as its own type; the base class receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it goes to the base, while swigCPtr keeps the original,
  /// so base-level and derived-level calls each use their own pointer.
  /// </summary>
  internal StepGeom_SurfaceBoundary(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepGeom_SurfaceBoundary(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepGeom_SurfaceBoundary obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of C#
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_SurfaceBoundary() {
    // Runs Dispose if the object is collected without being disposed; Dispose then suppresses this
    // finalizer.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SurfaceBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepGeom_SurfaceBoundary() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceBoundary(), true) {
  }

    //! Recognizes a kind of SurfaceBoundary select type
    //! returns 0 (no SELECT type), 1 (BoundaryCurve), 2 (DegeneratePcurve)
  public override int CaseNum(Standard.Standard_Transient ent) {
    // Any native exception raised while classifying ent is rethrown before the case number is
    // returned.
    int ret = OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    //! Returns Value as BoundaryCurve (null if another type)
  public StepGeom_BoundaryCurve BoundaryCurve() {
    return new StepGeom_BoundaryCurve(OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_BoundaryCurve(swigCPtr), true);
  }

    //! Returns Value as DegeneratePcurve (null if another type)
  public StepGeom_DegeneratePcurve DegeneratePcurve() {
    return new StepGeom_DegeneratePcurve(OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_DegeneratePcurve(swigCPtr), true);
  }

}

}
