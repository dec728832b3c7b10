/*
 * Wraps a native vector given by a direction and a magnitude. Init sets name, orientation and
 * magnitude together, and paired setters and getters change or read each afterwards. Calls that
 * take object arguments rethrow any pending native exception. Dispose releases the native object
 * only when owned, then chains to the base.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_Vector : StepGeom_GeometricRepresentationItem {
  internal StepGeom_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is cleared before the delete so repeat calls never free twice, and the shared handle
  /// is zeroed before base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native vector and takes ownership of it.
  /// </summary>
  public StepGeom_Vector() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Vector(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Direction aOrientation, double aMagnitude) {
    // Name and orientation pass as Standard_Transient pointers, and the magnitude as a plain
    // double.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOrientation), aMagnitude);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOrientation(StepGeom_Direction aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetOrientation(swigCPtr, Standard.Standard_Transient.getCPtr(aOrientation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Direction Orientation() {
    // Each call wraps the returned direction in a new owning StepGeom_Direction.
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Orientation(swigCPtr), true);
    return ret;
  }

  public void SetMagnitude(double aMagnitude) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetMagnitude(swigCPtr, aMagnitude);
  }

  public double Magnitude() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Magnitude(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_get_type_name();
    return ret;
  }

  public static StepGeom_Vector DownCast(Standard.Standard_Transient T) {
    // The wrapper takes ownership of the pointer the native cast returns, then any pending
    // exception is rethrown.
    StepGeom_Vector ret = new StepGeom_Vector(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
