/*
 * Wraps a native STEP polyline entity so C# code can build one, attach its array of cartesian
 * points and read them back by index. Each instance holds a native pointer and an ownership flag
 * from the bounded-curve base, and each method forwards that pointer to an OCCwrapCSharpPINVOKE
 * entry point. Calls that pass object handles rethrow a pending native exception in C# right after
 * they return. Create it with the public constructor, fill it with Init or SetPoints, and call
 * Dispose to release a native object the wrapper owns.
 */
namespace StepGeom {
   using System;
   using System.Runtime.InteropServices;
   using SWIG;
   
//\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! <summary>
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! Representation of STEP entity Polyline
//! \---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\---------\--------
//! </summary>
public class StepGeom_Polyline : StepGeom_BoundedCurve {
  /// <summary>
  /// Used when a native call hands back a pointer; with cMemoryOwn true, this wrapper's Dispose
  /// deletes that native object.
  /// </summary>
  internal StepGeom_Polyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose, even one run from a
          // finalizer, cannot delete the same object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_Polyline(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the delete branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    //! An empty Polyline
  public StepGeom_Polyline() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Polyline(), true) {
  }

    //! Create polyline with supplied points
  public void Init(TCollection.TCollection_HAsciiString aName, SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint aPoints) {
    OCCwrapCSharpPINVOKE.StepGeom_Polyline_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint.getCPtr(aPoints));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    //! Set the points
  public void SetPoints(SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint aPoints) {
    OCCwrapCSharpPINVOKE.StepGeom_Polyline_SetPoints(swigCPtr, SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint.getCPtr(aPoints));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    //! Returns field points
  public SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint Points() {
    return new SWIGTYPE_p_Handle_StepGeom_HArray1OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Polyline_Points(swigCPtr), true);
  }

    //! Returns a particular point
  public StepGeom_CartesianPoint PointsValue(int num) {
    // num goes to the native call unchanged, with no range check in this wrapper; the point comes
    // back in a new wrapper that owns its pointer.
    return new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_Polyline_PointsValue(swigCPtr, num), true);
  }

    //! Returns number of points
  public int NbPoints() {
    return OCCwrapCSharpPINVOKE.StepGeom_Polyline_NbPoints(swigCPtr);
  }

    //! Method Styped
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.StepGeom_Polyline_get_type_name();
  }

    //!
    //! Returns the HANDLE from the argument, if it is a Polyline, or
    //! null else
    //!
  public static StepGeom_Polyline DownCast(Standard.Standard_Transient T) {
    // A new wrapper is built whatever pointer the native cast returns, so a non-matching argument
    // shows up in the pointer it holds, not as a C# null.
    StepGeom_Polyline ret = new StepGeom_Polyline(OCCwrapCSharpPINVOKE.StepGeom_Polyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
