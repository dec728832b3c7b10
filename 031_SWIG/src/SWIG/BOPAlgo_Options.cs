/*
 * Wraps a native options object that carries an allocator, an error and warning report, a fuzzy
 * value, a parallel flag, a UseOBB flag and a progress scope. The managed class keeps only the
 * native pointer in swigCPtr plus an ownership flag, and each method forwards swigCPtr to
 * OCCwrapCSharpPINVOKE. Calls that take an object argument check SWIGPendingException afterwards,
 * so a native failure surfaces as a managed exception. Disposal can start from either Dispose or
 * the finalizer and is guarded so the native object is deleted at most once.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class BOPAlgo_Options : global::System.IDisposable {
  /// <summary>
  /// Native pointer, replaced by a zero handle after disposal, which turns later Dispose calls into
  /// no-ops.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object, and cleared before the delete call is
  /// made.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor and only when the wrapper does not own its pointer,
  /// keeping Parent reachable while this borrowed wrapper is alive.
  /// </summary>
  protected object swigParent;

  internal BOPAlgo_Options(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal BOPAlgo_Options(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPAlgo_Options obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // managed code dereferencing null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for a wrapper that was never disposed explicitly, while an explicit Dispose
  /// suppresses this finalizer.
  /// </summary>
  ~BOPAlgo_Options() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on the same object, and swigCMemOwn is cleared before the
    // native delete so a repeated call cannot delete twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BOPAlgo_Options(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public BOPAlgo_Options() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_Options__SWIG_0(), true) {
  }

  public BOPAlgo_Options(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_Options__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection.NCollection_BaseAllocator Allocator() {
    return new NCollection.NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.BOPAlgo_Options_Allocator(swigCPtr), true);
  }

  public virtual void Clear() {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_Clear(swigCPtr);
  }

  public void AddError(SWIGTYPE_p_Handle_Message_Alert theAlert) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_AddError(swigCPtr, SWIGTYPE_p_Handle_Message_Alert.getCPtr(theAlert));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(SWIGTYPE_p_Handle_Message_Alert theAlert) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_AddWarning(swigCPtr, SWIGTYPE_p_Handle_Message_Alert.getCPtr(theAlert));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasErrors() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasErrors(swigCPtr);
  }

  public bool HasError(Standard.Standard_Type theType) {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasError(swigCPtr, Standard.Standard_Transient.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarnings() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasWarnings(swigCPtr);
  }

  public bool HasWarning(Standard.Standard_Type theType) {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasWarning(swigCPtr, Standard.Standard_Transient.getCPtr(theType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Handle_Message_Report GetReport() {
    // The report wrapper is built with ownership false, which leaves the native report with this
    // options object, whereas Allocator builds its wrapper with ownership true.
    return new SWIGTYPE_p_Handle_Message_Report(OCCwrapCSharpPINVOKE.BOPAlgo_Options_GetReport(swigCPtr), false);
  }

  public void DumpErrors(SWIGTYPE_p_Standard_OStream theOS) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_DumpErrors(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpWarnings(SWIGTYPE_p_Standard_OStream theOS) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_DumpWarnings(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWarnings() {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_ClearWarnings(swigCPtr);
  }

  /// <summary>
  /// Static and given no object pointer, so this mode is read from native shared state rather than
  /// from an instance, while SetRunParallel and RunParallel act on swigCPtr.
  /// </summary>
  public static bool GetParallelMode() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_GetParallelMode();
  }

  public static void SetParallelMode(bool theNewMode) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetParallelMode(theNewMode);
  }

  public void SetRunParallel(bool theFlag) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetRunParallel(swigCPtr, theFlag);
  }

  public bool RunParallel() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_RunParallel(swigCPtr);
  }

  public void SetFuzzyValue(double theFuzz) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetFuzzyValue(swigCPtr, theFuzz);
  }

  public double FuzzyValue() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_FuzzyValue(swigCPtr);
  }

  public void SetProgressIndicator(SWIGTYPE_p_Message_ProgressScope theProgress) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetProgressIndicator(swigCPtr, SWIGTYPE_p_Message_ProgressScope.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseOBB(bool theUseOBB) {
    OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetUseOBB(swigCPtr, theUseOBB);
  }

  public bool UseOBB() {
    return OCCwrapCSharpPINVOKE.BOPAlgo_Options_UseOBB(swigCPtr);
  }

}

}
