/*
 * Wraps a native STEP surface curve: a 3D curve, an array of associated pcurve-or-surface items
 * and a preferred master representation. Init sets all of these in one native call, and the
 * Set/get pairs then change or read single fields of the same native object. The master
 * representation crosses the native boundary as an int that is cast to and from the C# enum. Calls
 * that pass object handles rethrow a pending native exception after they return.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity SurfaceCurve
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_SurfaceCurve : StepGeom_Curve {
  /// <summary>
  /// With cMemoryOwn true, this wrapper's Dispose deletes the native object that cPtr points to.
  /// </summary>
  internal StepGeom_SurfaceCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means a repeated Dispose skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_SurfaceCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! Returns a SurfaceCurve
  public StepGeom_SurfaceCurve() : this(OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceCurve(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aCurve3d, SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface aAssociatedGeometry, StepGeom_PreferredSurfaceCurveRepresentation aMasterRepresentation) {
    // The enum goes across as its underlying int, so the native side receives the numeric value of
    // the member.
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCurve3d), SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface.getCPtr(aAssociatedGeometry), (int)aMasterRepresentation);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurve3d(StepGeom_Curve aCurve3d) {
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetCurve3d(swigCPtr, Standard.Standard_Transient.getCPtr(aCurve3d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Curve Curve3d() {
    // The returned wrapper owns the pointer it gets, so disposing it deletes that pointer rather
    // than this surface curve.
    return new StepGeom_Curve(OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_Curve3d(swigCPtr), true);
  }

  public void SetAssociatedGeometry(SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface aAssociatedGeometry) {
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetAssociatedGeometry(swigCPtr, SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface.getCPtr(aAssociatedGeometry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface AssociatedGeometry() {
    return new SWIGTYPE_p_Handle_StepGeom_HArray1OfPcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_AssociatedGeometry(swigCPtr), true);
  }

  /// <summary>
  /// num is handed to the native call unchanged, with no bounds check here; NbAssociatedGeometry
  /// gives the number of items.
  /// </summary>
  public StepGeom_PcurveOrSurface AssociatedGeometryValue(int num) {
    return new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_AssociatedGeometryValue(swigCPtr, num), true);
  }

  public int NbAssociatedGeometry() {
    return OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_NbAssociatedGeometry(swigCPtr);
  }

  public void SetMasterRepresentation(StepGeom_PreferredSurfaceCurveRepresentation aMasterRepresentation) {
    OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetMasterRepresentation(swigCPtr, (int)aMasterRepresentation);
  }

  public StepGeom_PreferredSurfaceCurveRepresentation MasterRepresentation() {
    // The native int is cast back to the enum; C# allows an int with no named member, which would
    // come back as an unnamed enum value.
    return (StepGeom_PreferredSurfaceCurveRepresentation)OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_MasterRepresentation(swigCPtr);
  }

    //! Returns Typename
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is
    //! a SurfaceCurve, or null else
    //!
  public static StepGeom_SurfaceCurve DownCast(Standard.Standard_Transient T) {
    // A wrapper is always built around the native cast result, so a mismatched type shows up in
    // the pointer it holds.
    StepGeom_SurfaceCurve ret = new StepGeom_SurfaceCurve(OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
