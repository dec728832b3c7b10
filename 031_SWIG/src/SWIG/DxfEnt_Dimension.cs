/*
 * Exposes a native dimension entity to .NET as a DxfSection_Entity subclass, where each accessor
 * forwards to a matching OCCwrapCSharpPINVOKE function and passes the wrapped pointer swigCPtr.
 * Point and string getters wrap the native pointer they get back in a new gp_XYZ or
 * TCollection_HAsciiString and mark that wrapper as the owner. Numeric getters return the value
 * directly. Object setters pass the argument's native pointer and then rethrow any exception the
 * native call left pending, while int and double setters pass the value straight through. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace SWIG {
public class DxfEnt_Dimension : DxfSection_Entity {
  /// <summary>
  /// Wraps an existing native pointer and hands both it and cMemoryOwn to the base constructor.
  /// cMemoryOwn decides whether Dispose later deletes that native object.
  /// </summary>
  internal DxfEnt_Dimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at once cannot both reach the native
  /// delete. The base Dispose runs on every call, including repeated ones, because it sits outside
  /// the handle check.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete and the handle is zeroed after it, so a
          // second Dispose finds a zero handle and never frees the same native dimension twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Dimension(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native dimension and takes ownership of it, so disposing this wrapper is what
  /// deletes it.
  /// </summary>
  public DxfEnt_Dimension() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Dimension(), true) {
  }

  /// <summary>
  /// The new modifier hides the base class GetName instead of overriding it, so a call through a
  /// DxfSection_Entity reference runs the base version, not this one. The returned native pointer
  /// is wrapped with ownership set to true.
  /// </summary>
  public new TCollection.TCollection_HAsciiString GetName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetName(swigCPtr), true);
    return ret;
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
// Rethrows an exception the native setter left pending, so that a failure inside the native
// SetName reaches the caller of SetName.
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new gp_XYZ around the pointer the native getter returns, so two calls give
  /// two distinct wrapper objects. The other point getters below follow the same pattern.
  /// </summary>
  public gp.gp_XYZ GetDimensionPoint() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDimensionPoint(swigCPtr), true);
    return ret;
  }

  public void SetDimensionPoint(gp.gp_XYZ aDimensionPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDimensionPoint(swigCPtr, gp.gp_XYZ.getCPtr(aDimensionPoint));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetMiddlePoint() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetMiddlePoint(swigCPtr), true);
    return ret;
  }

  public void SetMiddlePoint(gp.gp_XYZ aMiddlePoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetMiddlePoint(swigCPtr, gp.gp_XYZ.getCPtr(aMiddlePoint));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDimensionType() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDimensionType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No range check happens here, so any int, including a negative one, reaches the native setter
  /// unchanged.
  /// </summary>
  public void SetDimensionType(int aDimensionType) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDimensionType(swigCPtr, aDimensionType);
  }

  public int GetAttachmentPoint() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetAttachmentPoint(swigCPtr);
    return ret;
  }

  public void SetAttachmentPoint(int aAttachmentPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetAttachmentPoint(swigCPtr, aAttachmentPoint);
  }

  public int GetTextLineSpacingStyle() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetTextLineSpacingStyle(swigCPtr);
    return ret;
  }

  public void SetTextLineSpacingStyle(int aTextLineSpacingStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetTextLineSpacingStyle(swigCPtr, aTextLineSpacingStyle);
  }

  public double GetTextLineSpacingFactor() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetTextLineSpacingFactor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The factor is forwarded as given, so a NaN or a negative value reaches the native setter
  /// unchanged.
  /// </summary>
  public void SetTextLineSpacingFactor(double aTextLineSpacingFactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetTextLineSpacingFactor(swigCPtr, aTextLineSpacingFactor);
  }

  /// <summary>
  /// Returns a plain double copied out of the native call, with no wrapper to dispose.
  /// </summary>
  public double GetActualMeasurement() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetActualMeasurement(swigCPtr);
    return ret;
  }

  public void SetActualMeasurement(double aActualMeasurement) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetActualMeasurement(swigCPtr, aActualMeasurement);
  }

  public TCollection.TCollection_HAsciiString GetTextExplicitly() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetTextExplicitly(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The string goes through Standard.Standard_Transient.getCPtr, which accepts it as a
  /// Standard_Transient. SetName, SetStyleName and SetSubclassMarker use the same conversion.
  /// </summary>
  public void SetTextExplicitly(TCollection.TCollection_HAsciiString aTextExplicitly) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetTextExplicitly(swigCPtr, Standard.Standard_Transient.getCPtr(aTextExplicitly));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextRotationAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetTextRotationAngle(swigCPtr);
    return ret;
  }

  public void SetTextRotationAngle(double aTextRotationAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetTextRotationAngle(swigCPtr, aTextRotationAngle);
  }

  public double GetHorizontalDirection() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetHorizontalDirection(swigCPtr);
    return ret;
  }

  public void SetHorizontalDirection(double aHorizontalDirection) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetHorizontalDirection(swigCPtr, aHorizontalDirection);
  }

  public gp.gp_XYZ GetExtrusionDir() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetExtrusionDir(swigCPtr), true);
    return ret;
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetStyleName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetStyleName(swigCPtr), true);
    return ret;
  }

  public void SetStyleName(TCollection.TCollection_HAsciiString aStyleName) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aStyleName));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetName, this hides the base member with new, so which version runs depends on the static
  /// type of the reference used to call it.
  /// </summary>
  public new TCollection.TCollection_HAsciiString GetSubclassMarker() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetSubclassMarker(swigCPtr), true);
    return ret;
  }

  public void SetSubclassMarker(TCollection.TCollection_HAsciiString aSubclassMarker) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetSubclassMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aSubclassMarker));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetInsertionPoint() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetInsertionPoint(swigCPtr), true);
    return ret;
  }

  public void SetInsertionPoint(gp.gp_XYZ aInsertionPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetInsertionPoint(swigCPtr, gp.gp_XYZ.getCPtr(aInsertionPoint));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetDefinitionPoint1() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDefinitionPoint1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the native pointer of aDefinitionPoint1 is passed, and the pending-exception check
  /// follows, as in the other point setters.
  /// </summary>
  public void SetDefinitionPoint1(gp.gp_XYZ aDefinitionPoint1) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDefinitionPoint1(swigCPtr, gp.gp_XYZ.getCPtr(aDefinitionPoint1));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetDefinitionPoint2() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDefinitionPoint2(swigCPtr), true);
    return ret;
  }

  public void SetDefinitionPoint2(gp.gp_XYZ aDefinitionPoint2) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDefinitionPoint2(swigCPtr, gp.gp_XYZ.getCPtr(aDefinitionPoint2));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The angle is passed straight through without any unit conversion or normalisation on the .NET
  /// side.
  /// </summary>
  public void SetAngle(double aAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetAngle(swigCPtr, aAngle);
  }

  public double GetObliqueAngle() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetObliqueAngle(swigCPtr);
    return ret;
  }

  public void SetObliqueAngle(double aObliqueAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetObliqueAngle(swigCPtr, aObliqueAngle);
  }

  public gp.gp_XYZ GetDefinitionPoint3() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDefinitionPoint3(swigCPtr), true);
    return ret;
  }

  public void SetDefinitionPoint3(gp.gp_XYZ aDefinitionPoint3) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDefinitionPoint3(swigCPtr, gp.gp_XYZ.getCPtr(aDefinitionPoint3));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a plain double and needs no disposal, unlike the point and string getters.
  /// </summary>
  public double GetLeaderLength() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetLeaderLength(swigCPtr);
    return ret;
  }

  public void SetLeaderLength(double aLeaderLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetLeaderLength(swigCPtr, aLeaderLength);
  }

  public gp.gp_XYZ GetDefinitionPoint4() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_GetDefinitionPoint4(swigCPtr), true);
    return ret;
  }

  public void SetDefinitionPoint4(gp.gp_XYZ aDefinitionPoint4) {
    OCCwrapCSharpPINVOKE.DxfEnt_Dimension_SetDefinitionPoint4(swigCPtr, gp.gp_XYZ.getCPtr(aDefinitionPoint4));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the native type name can be read without creating a dimension.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Dimension_get_type_name();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native down-cast and wraps whatever comes back in a new
  /// owning DxfEnt_Dimension. Because the wrapper is built with new, the result is never a null
  /// reference, even when the native side returns a zero pointer. The pending-exception check runs
  /// after that wrapper exists, so if it throws, the wrapper is dropped without Dispose.
  /// </summary>
  public static DxfEnt_Dimension DownCast(Standard.Standard_Transient T) {
    DxfEnt_Dimension ret = new DxfEnt_Dimension(OCCwrapCSharpPINVOKE.DxfEnt_Dimension_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
