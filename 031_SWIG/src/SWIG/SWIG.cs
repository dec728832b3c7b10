/*
 * Exposes four native types to managed code as thin wrappers: a viewport table entry, two
 * extended-data holders that refer to each other, and a diameter dimension. Each wrapper keeps a
 * native handle in swigCPtr and a swigCMemOwn flag that says whether the wrapper must delete that
 * object. Every method forwards the handle and its arguments to a matching OCCwrapCSharpPINVOKE
 * entry point. Object results come back as new wrappers that own their pointer, and object
 * arguments are passed as raw handles taken through getCPtr. Native errors recorded in
 * SWIGPendingException are rethrown after calls that take object arguments, after DownCast and
 * after the dimension constructors.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Viewport table entry built on DxfSection_TabEntry. Each Get/Set pair forwards to the native
/// accessor of the same name. Scalars cross by value. Points, vectors and the name cross as wrapper
/// handles.
/// </summary>
public class DxfSection_VPort : DxfSection_TabEntry {
  /// <summary>
  /// Wraps an existing native pointer without allocating anything. Passing cMemoryOwn true makes
  /// this wrapper responsible for deleting the pointer in Dispose. The public constructor and
  /// DownCast both pass true.
  /// </summary>
  internal DxfSection_VPort(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock stops two threads that dispose the same wrapper from both seeing the owned,
    // non-zero handle and both deleting it.
    lock(this) {
      // Trace for a live owned wrapper: the first call deletes the native object, clears the flag
      // and zeroes the handle. A second call finds Handle zero and goes straight to
      // SuppressFinalize and base.Dispose, so the native delete never runs twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so if this wrapper is reached again it
          // can no longer count as the owner.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_VPort(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object. Later calls through
        // this wrapper then pass a null pointer rather than one to memory that another owner may
        // free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Tells the runtime not to finalize this object, because the native release has already been
      // handled here.
      GC.SuppressFinalize(this);
      // Chains to the base class inside the same lock. It runs whether or not this wrapper owned
      // anything, so base cleanup happens on every Dispose.
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native viewport entry and takes ownership of it. Disposing this wrapper
  /// deletes that entry.
  /// </summary>
  public DxfSection_VPort() : this(OCCwrapCSharpPINVOKE.new_DxfSection_VPort(), true) {
  }

  /// <summary>
  /// Each call builds a new wrapper that owns the returned pointer. Every result needs its own
  /// Dispose, separate from this viewport.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetName(swigCPtr), true);
  }

  /// <summary>
  /// aName is passed through the Standard_Transient handle helper. The pending-exception check
  /// turns a native error raised during the set into a managed throw before the method returns.
  /// </summary>
  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer fields pass straight through as int. Neither the getter nor the setter validates the
  /// value.
  /// </summary>
  public int GetFlag() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetFlag(swigCPtr);
  }

  /// <summary>
  /// Scalar setters have no pending-exception check, unlike the setters that take objects.
  /// </summary>
  public void SetFlag(int aFlag) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetFlag(swigCPtr, aFlag);
  }

  /// <summary>
  /// Like every point getter below, builds a new owning gp_XY from the returned pointer on each
  /// call. Two calls give two wrappers, each to be disposed.
  /// </summary>
  public gp.gp_XY GetLowerLeftCorner() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetLowerLeftCorner(swigCPtr), true);
  }

  /// <summary>
  /// Point setters pass the argument's handle through gp_XY.getCPtr and rethrow any native error
  /// recorded during the call.
  /// </summary>
  public void SetLowerLeftCorner(gp.gp_XY aLowerLeftCorner) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetLowerLeftCorner(swigCPtr, gp.gp_XY.getCPtr(aLowerLeftCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the opposite corner to GetLowerLeftCorner and uses the same owning-wrapper pattern.
  /// </summary>
  public gp.gp_XY GetUpperRightCorner() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUpperRightCorner(swigCPtr), true);
  }

  public void SetUpperRightCorner(gp.gp_XY aUpperRightCorner) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUpperRightCorner(swigCPtr, gp.gp_XY.getCPtr(aUpperRightCorner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-component view values use gp_XY. Three-component ones further down use gp_XYZ.
  /// </summary>
  public gp.gp_XY GetViewCenterPoint() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetViewCenterPoint(swigCPtr), true);
  }

  public void SetViewCenterPoint(gp.gp_XY aViewCenterPoint) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetViewCenterPoint(swigCPtr, gp.gp_XY.getCPtr(aViewCenterPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The snap base point and the snap and grid spacings share the gp_XY get/set pattern shown
  /// above.
  /// </summary>
  public gp.gp_XY GetSnapBasePoint() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapBasePoint(swigCPtr), true);
  }

  public void SetSnapBasePoint(gp.gp_XY aSnapBasePoint) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapBasePoint(swigCPtr, gp.gp_XY.getCPtr(aSnapBasePoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetSnapSpacing() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapSpacing(swigCPtr), true);
  }

  public void SetSnapSpacing(gp.gp_XY aSnapSpacing) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapSpacing(swigCPtr, gp.gp_XY.getCPtr(aSnapSpacing));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XY GetGridSpacing() {
    return new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetGridSpacing(swigCPtr), true);
  }

  public void SetGridSpacing(gp.gp_XY aGridSpacing) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetGridSpacing(swigCPtr, gp.gp_XY.getCPtr(aGridSpacing));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses gp_XYZ instead of gp_XY, but still returns a new owning wrapper per call.
  /// </summary>
  public gp.gp_XYZ GetViewDirection() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetViewDirection(swigCPtr), true);
  }

  /// <summary>
  /// Vector setters rethrow a pending native error, just as the 2D point setters do.
  /// </summary>
  public void SetViewDirection(gp.gp_XYZ aViewDirection) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetViewDirection(swigCPtr, gp.gp_XYZ.getCPtr(aViewDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetViewTargetPoint() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetViewTargetPoint(swigCPtr), true);
  }

  public void SetViewTargetPoint(gp.gp_XYZ aViewTargetPoint) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetViewTargetPoint(swigCPtr, gp.gp_XYZ.getCPtr(aViewTargetPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Doubles cross the boundary by value, so the getter returns a plain number and nothing needs
  /// disposing.
  /// </summary>
  public double GetViewHeight() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetViewHeight(swigCPtr);
  }

  /// <summary>
  /// Stores whatever double is given. No range or sign check happens on the managed side.
  /// </summary>
  public void SetViewHeight(double aViewHeight) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetViewHeight(swigCPtr, aViewHeight);
  }

  public double GetAspectRatio() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetAspectRatio(swigCPtr);
  }

  public void SetAspectRatio(double aAspectRatio) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetAspectRatio(swigCPtr, aAspectRatio);
  }

  public double GetLensLength() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetLensLength(swigCPtr);
  }

  public void SetLensLength(double aLensLength) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetLensLength(swigCPtr, aLensLength);
  }

  public double GetFrontClipPlane() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetFrontClipPlane(swigCPtr);
  }

  public void SetFrontClipPlane(double aFrontClipPlane) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetFrontClipPlane(swigCPtr, aFrontClipPlane);
  }

  public double GetBackClipPlane() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetBackClipPlane(swigCPtr);
  }

  public void SetBackClipPlane(double aBackClipPlane) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetBackClipPlane(swigCPtr, aBackClipPlane);
  }

  /// <summary>
  /// The angle values are plain doubles and pass through unchanged. The wrapper does no unit
  /// conversion.
  /// </summary>
  public double GetSnapRotAngle() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapRotAngle(swigCPtr);
  }

  public void SetSnapRotAngle(double aSnapRotAngle) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapRotAngle(swigCPtr, aSnapRotAngle);
  }

  public double GetTwistAngle() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetTwistAngle(swigCPtr);
  }

  public void SetTwistAngle(double aTwistAngle) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetTwistAngle(swigCPtr, aTwistAngle);
  }

  /// <summary>
  /// The mode and setting accessors that follow are int pass-throughs with the same shape as
  /// GetFlag.
  /// </summary>
  public int GetViewMode() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetViewMode(swigCPtr);
  }

  public void SetViewMode(int aViewMode) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetViewMode(swigCPtr, aViewMode);
  }

  public int GetCircleZoomPercent() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetCircleZoomPercent(swigCPtr);
  }

  public void SetCircleZoomPercent(int aCircleZoomPercent) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetCircleZoomPercent(swigCPtr, aCircleZoomPercent);
  }

  public int GetFastZoomSetting() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetFastZoomSetting(swigCPtr);
  }

  public void SetFastZoomSetting(int aFastZoomSetting) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetFastZoomSetting(swigCPtr, aFastZoomSetting);
  }

  public int GetUCSIconSetting() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSIconSetting(swigCPtr);
  }

  public void SetUCSIconSetting(int aUCSIconSetting) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSIconSetting(swigCPtr, aUCSIconSetting);
  }

  /// <summary>
  /// On/off values are typed as int, not bool, so any integer reaches the native side unchanged.
  /// </summary>
  public int GetSnapOnOff() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapOnOff(swigCPtr);
  }

  public void SetSnapOnOff(int aSnapOnOff) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapOnOff(swigCPtr, aSnapOnOff);
  }

  public int GetGridOnOff() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetGridOnOff(swigCPtr);
  }

  public void SetGridOnOff(int aGridOnOff) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetGridOnOff(swigCPtr, aGridOnOff);
  }

  public int GetSnapStyle() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapStyle(swigCPtr);
  }

  public void SetSnapStyle(int aSnapStyle) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapStyle(swigCPtr, aSnapStyle);
  }

  public int GetSnapIsoPair() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetSnapIsoPair(swigCPtr);
  }

  public void SetSnapIsoPair(int aSnapIsoPair) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetSnapIsoPair(swigCPtr, aSnapIsoPair);
  }

  public int GetRenderMode() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetRenderMode(swigCPtr);
  }

  public void SetRenderMode(int aRenderMode) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetRenderMode(swigCPtr, aRenderMode);
  }

  public int GetUCSVPValue() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSVPValue(swigCPtr);
  }

  public void SetUCSVPValue(int aUCSVPValue) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSVPValue(swigCPtr, aUCSVPValue);
  }

  /// <summary>
  /// The UCS origin and axes use the gp_XYZ pattern of the view direction. Each getter returns a
  /// new owning wrapper.
  /// </summary>
  public gp.gp_XYZ GetUCSOrigin() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSOrigin(swigCPtr), true);
  }

  /// <summary>
  /// Rethrows a native error raised while storing the origin.
  /// </summary>
  public void SetUCSOrigin(gp.gp_XYZ aUCSOrigin) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSOrigin(swigCPtr, gp.gp_XYZ.getCPtr(aUCSOrigin));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetUCSXAxis() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSXAxis(swigCPtr), true);
  }

  public void SetUCSXAxis(gp.gp_XYZ aUCSXAxis) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSXAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSXAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetUCSYAxis() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSYAxis(swigCPtr), true);
  }

  public void SetUCSYAxis(gp.gp_XYZ aUCSYAxis) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSYAxis(swigCPtr, gp.gp_XYZ.getCPtr(aUCSYAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetUCSOrthoType() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSOrthoType(swigCPtr);
  }

  public void SetUCSOrthoType(int aUCSOrthoType) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSOrthoType(swigCPtr, aUCSOrthoType);
  }

  /// <summary>
  /// The elevation is a plain double with no pending-exception check on the setter.
  /// </summary>
  public double GetUCSElevation() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSElevation(swigCPtr);
  }

  public void SetUCSElevation(double aUCSElevation) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSElevation(swigCPtr, aUCSElevation);
  }

  /// <summary>
  /// NameID and UCSID are int accessors that pass values through without checks.
  /// </summary>
  public int GetNameID() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetNameID(swigCPtr);
  }

  public void SetNameID(int aNameID) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetNameID(swigCPtr, aNameID);
  }

  public int GetUCSID() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_GetUCSID(swigCPtr);
  }

  public void SetUCSID(int aUCSID) {
    OCCwrapCSharpPINVOKE.DxfSection_VPort_SetUCSID(swigCPtr, aUCSID);
  }

  /// <summary>
  /// Static. Asks the native side for this type's name string without needing an instance.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_VPort_get_type_name();
  }

  /// <summary>
  /// Wraps the result of the native downcast of T in a new owning wrapper. The pending-exception
  /// check runs after that wrapper is built, and a recorded native error is thrown instead of
  /// returning ret.
  /// </summary>
  public static DxfSection_VPort DownCast(Standard.Standard_Transient T) {
    DxfSection_VPort ret = new DxfSection_VPort(OCCwrapCSharpPINVOKE.DxfSection_VPort_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Holds an application name string and a DxfSection_XData payload. Both are stored and returned as
/// handles to native objects.
/// </summary>
public class DxfSection_XAppData : Standard.Standard_Transient {
  /// <summary>
  /// Used by DownCast. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal DxfSection_XAppData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Same release sequence as DxfSection_VPort.Dispose, but it calls this type's native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_XAppData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native XAppData and owns it.
  /// </summary>
  public DxfSection_XAppData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_XAppData(), true) {
  }

  /// <summary>
  /// Returns a new owning string wrapper on each call.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetXAppName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_XAppData_GetXAppName(swigCPtr), true);
  }

  /// <summary>
  /// Rethrows a native error raised while setting the name.
  /// </summary>
  public void SetXAppName(TCollection.TCollection_HAsciiString aXAppName) {
    OCCwrapCSharpPINVOKE.DxfSection_XAppData_SetXAppName(swigCPtr, Standard.Standard_Transient.getCPtr(aXAppName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning DxfSection_XData wrapper around the native pointer on each call.
  /// </summary>
  public DxfSection_XData GetXData() {
    return new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_XAppData_GetXData(swigCPtr), true);
  }

  /// <summary>
  /// aXData goes through the Standard_Transient handle helper, which accepts it because
  /// DxfSection_XData derives from Standard_Transient.
  /// </summary>
  public void SetXData(DxfSection_XData aXData) {
    OCCwrapCSharpPINVOKE.DxfSection_XAppData_SetXData(swigCPtr, Standard.Standard_Transient.getCPtr(aXData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_XAppData_get_type_name();
  }

  /// <summary>
  /// Same pattern as DxfSection_VPort.DownCast: wrap the native result, check for a pending error,
  /// then return.
  /// </summary>
  public static DxfSection_XAppData DownCast(Standard.Standard_Transient T) {
    DxfSection_XAppData ret = new DxfSection_XAppData(OCCwrapCSharpPINVOKE.DxfSection_XAppData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Holds a start string, a sequence of groups and a sequence of further XData. Because GetXData and
/// SetXData take a sequence of this same type, XData values can nest.
/// </summary>
public class DxfSection_XData : Standard.Standard_Transient {
  internal DxfSection_XData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Same lock, ownership and handle-reset sequence as the other Dispose methods here.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_XData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native XData and owns it.
  /// </summary>
  public DxfSection_XData() : this(OCCwrapCSharpPINVOKE.new_DxfSection_XData(), true) {
  }

  /// <summary>
  /// Returns a new owning string wrapper on each call.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetStart() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_XData_GetStart(swigCPtr), true);
  }

  public void SetStart(TCollection.TCollection_HAsciiString aStart) {
    OCCwrapCSharpPINVOKE.DxfSection_XData_SetStart(swigCPtr, Standard.Standard_Transient.getCPtr(aStart));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning sequence wrapper on each call.
  /// </summary>
  public DxfSection_HSequenceOfDxfGroup GetValue() {
    return new DxfSection_HSequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_XData_GetValue(swigCPtr), true);
  }

  /// <summary>
  /// Sequence arguments go through their own type's getCPtr, not the Standard_Transient helper used
  /// for the start string.
  /// </summary>
  public void SetValue(DxfSection_HSequenceOfDxfGroup aValue) {
    OCCwrapCSharpPINVOKE.DxfSection_XData_SetValue(swigCPtr, DxfSection_HSequenceOfDxfGroup.getCPtr(aValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfSection_HSequenceOfXData GetXData() {
    return new DxfSection_HSequenceOfXData(OCCwrapCSharpPINVOKE.DxfSection_XData_GetXData(swigCPtr), true);
  }

  /// <summary>
  /// Rethrows a native error raised while storing the nested sequence.
  /// </summary>
  public void SetXData(DxfSection_HSequenceOfXData aXData) {
    OCCwrapCSharpPINVOKE.DxfSection_XData_SetXData(swigCPtr, DxfSection_HSequenceOfXData.getCPtr(aXData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_XData_get_type_name();
  }

  /// <summary>
  /// Wraps the native downcast result as an owning wrapper and rethrows a pending native error
  /// before returning.
  /// </summary>
  public static DxfSection_XData DownCast(Standard.Standard_Transient T) {
    DxfSection_XData ret = new DxfSection_XData(OCCwrapCSharpPINVOKE.DxfSection_XData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Diameter dimension built from a circle or a shape, each with an optional plane. It overrides the
/// unit and text-position members of PrsDim_Dimension so that they reach the native diameter
/// versions.
/// </summary>
public class PrsDim_DiameterDimension : PrsDim_Dimension {
  internal PrsDim_DiameterDimension(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases this type's native object, then defers to the PrsDim_Dimension chain.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_PrsDim_DiameterDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static type-name query with no instance needed.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_get_type_name();
  }

  /// <summary>
  /// Each constructor overload maps to its own numbered native constructor. The check runs after
  /// the chained constructor has wrapped the new pointer, so a native construction error still
  /// throws before the caller gets the object.
  /// </summary>
  public PrsDim_DiameterDimension(gp.gp_Circ theCircle) : this(OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_0(gp.gp_Circ.getCPtr(theCircle)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Circle plus an explicit plane.
  /// </summary>
  public PrsDim_DiameterDimension(gp.gp_Circ theCircle, gp.gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_1(gp.gp_Circ.getCPtr(theCircle), gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape variant. The native side receives the shape by handle.
  /// </summary>
  public PrsDim_DiameterDimension(TopoDS.TopoDS_Shape theShape) : this(OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape plus an explicit plane.
  /// </summary>
  public PrsDim_DiameterDimension(TopoDS.TopoDS_Shape theShape, gp.gp_Pln thePlane) : this(OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(theShape), gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Circ wrapper for the measured circle on each call.
  /// </summary>
  public gp.gp_Circ Circle() {
    return new gp.gp_Circ(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_Circle(swigCPtr), true);
  }

  /// <summary>
  /// Returns a new owning point wrapper on each call.
  /// </summary>
  public gp.gp_Pnt AnchorPoint() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_AnchorPoint(swigCPtr), true);
  }

  /// <summary>
  /// Returns a new owning shape wrapper on each call.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_Shape(swigCPtr), true);
  }

  /// <summary>
  /// The two SetMeasuredGeometry overloads select different native entry points by argument type,
  /// circle or shape. C# resolves which one at compile time.
  /// </summary>
  public void SetMeasuredGeometry(gp.gp_Circ theCircle) {
    OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, gp.gp_Circ.getCPtr(theCircle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(TopoDS.TopoDS_Shape theShape) {
    OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because these are overrides, calls made through a PrsDim_Dimension reference also reach the
  /// diameter entry points.
  /// </summary>
  public override TCollection.TCollection_AsciiString GetDisplayUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_GetDisplayUnits(swigCPtr), true);
  }

  public override TCollection.TCollection_AsciiString GetModelUnits() {
    return new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_GetModelUnits(swigCPtr), true);
  }

  /// <summary>
  /// Passes the units string by handle and rethrows a native error raised while setting it.
  /// </summary>
  public override void SetDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as SetDisplayUnits, applied to the model units.
  /// </summary>
  public override void SetModelUnits(TCollection.TCollection_AsciiString theUnits) {
    OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base setter and rethrows a native error after the call.
  /// </summary>
  public override void SetTextPosition(gp.gp_Pnt theTextPos) {
    OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetTextPosition(swigCPtr, gp.gp_Pnt.getCPtr(theTextPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point wrapper on each call.
  /// </summary>
  public override gp.gp_Pnt GetTextPosition() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_GetTextPosition(swigCPtr), true);
  }

  /// <summary>
  /// Wraps the native downcast of T as an owning wrapper and throws a pending native error before
  /// returning.
  /// </summary>
  public static PrsDim_DiameterDimension DownCast(Standard.Standard_Transient T) {
    PrsDim_DiameterDimension ret = new PrsDim_DiameterDimension(OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
