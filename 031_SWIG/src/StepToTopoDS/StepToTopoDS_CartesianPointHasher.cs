/*
 * Exposes static hashing and equality for STEP Cartesian points by passing the points' native
 * pointers to OCCwrapCSharpPINVOKE and rethrowing any exception the native code recorded. An
 * instance carries only a native pointer and the usual owned-disposal logic, and it is not needed
 * to call either static method.
 */
namespace StepToTopoDS {
using System;
using System.Runtime.InteropServices;
public class StepToTopoDS_CartesianPointHasher : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the parent only for non-owning wrappers, keeping the object that owns the native memory
  /// reachable while this wrapper lives.
  /// </summary>
  protected object swigParent;

  internal StepToTopoDS_CartesianPointHasher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_CartesianPointHasher(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepToTopoDS_CartesianPointHasher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_CartesianPointHasher() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_CartesianPointHasher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Upper is passed unchanged to native code along with K's pointer; a null K arrives there as a
  /// null pointer.
  /// </summary>
  public static int HashCode(StepGeom.StepGeom_CartesianPoint K, int Upper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_CartesianPointHasher_HashCode(Standard.Standard_Transient.getCPtr(K), Upper);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(StepGeom.StepGeom_CartesianPoint K1, StepGeom.StepGeom_CartesianPoint K2) {
    // Both points go through Standard_Transient.getCPtr, and any recorded native exception is
    // rethrown before the result is returned.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_CartesianPointHasher_IsEqual(Standard.Standard_Transient.getCPtr(K1), Standard.Standard_Transient.getCPtr(K2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepToTopoDS_CartesianPointHasher() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_CartesianPointHasher(), true) {
  }

}

}
