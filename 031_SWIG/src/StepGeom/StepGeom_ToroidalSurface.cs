/*
 * Wraps a native toroidal surface. Init sets its name, placement and both radii in one call, and
 * separate setters and getters change or read each radius afterwards. Every call forwards this
 * wrapper's native pointer through SWIG.OCCwrapCSharpPINVOKE. Dispose deletes the native object
 * only when it is owned, then chains to the base.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_ToroidalSurface : StepGeom_ElementarySurface {
  internal StepGeom_ToroidalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the delete, so repeated disposal never frees twice, and the
  /// inherited handle is zeroed before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_ToroidalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepGeom_ToroidalSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ToroidalSurface(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aMajorRadius, double aMinorRadius) {
    // Name and position go across as Standard_Transient pointers, and a pending native exception
    // is rethrown after the call returns.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition), aMajorRadius, aMinorRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double aMajorRadius) {
    // The radius setters and getters pass plain doubles and skip the pending-exception check that
    // Init performs.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMajorRadius(swigCPtr, aMajorRadius);
  }

  public double MajorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MajorRadius(swigCPtr);
    return ret;
  }

  public void SetMinorRadius(double aMinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMinorRadius(swigCPtr, aMinorRadius);
  }

  public double MinorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MinorRadius(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_get_type_name();
    return ret;
  }

  public static StepGeom_ToroidalSurface DownCast(Standard.Standard_Transient T) {
    // The wrapper takes ownership of whatever pointer the native cast returns, and a pending
    // exception is rethrown only after it exists.
    StepGeom_ToroidalSurface ret = new StepGeom_ToroidalSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
