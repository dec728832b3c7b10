/*
 * Holds per-layer rendering settings of a native object behind a HandleRef. It exposes them as
 * getter and setter pairs, each forwarding to one P/Invoke entry in SWIG.OCCwrapCSharpPINVOKE.
 * Lifetime follows the swigCMemOwn flag: the public constructor and MakeCopy create owned native
 * objects that Dispose or the finalizer deletes. Wrappers returned by Lights,
 * OriginTransformation, PolygonOffset and ChangePolygonOffset are built non-owning. Setters that
 * take wrapper arguments pass native pointers through getCPtr and then rethrow any pending native
 * exception; scalar and boolean setters pass values directly and make no such check.
 */
namespace Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_ZLayerSettings : IDisposable {
  /// <summary>
  /// Dispose zeroes this, so members called afterwards hand a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Graphic3d_ZLayerSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for borrowed pointers, which keeps the owner reachable for the garbage
  /// collector as long as this wrapper lives; owned wrappers drop it.
  /// </summary>
  internal Graphic3d_ZLayerSettings(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Graphic3d_ZLayerSettings obj) {
    // Null becomes a zero handle, so passing null to SetName or SetOrigin sends a null pointer to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_ZLayerSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls. Resetting the flag before deleting and
    // swapping in a zero handle make repeated calls harmless, and SuppressFinalize stops the
    // finalizer from running Dispose again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ZLayerSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_ZLayerSettings() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ZLayerSettings(), true) {
  }

  public TCollection.TCollection_AsciiString Name() {
    // The result is wrapped as owned (true), so the caller's string is disposed separately from
    // these settings.
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Name(swigCPtr), true);
    return ret;
  }

  public void SetName(TCollection.TCollection_AsciiString theName) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_LightSet Lights() {
    // The wrapper is constructed with ownership false, so disposing it does not free the light
    // set.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_LightSet ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_LightSet(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Lights(swigCPtr), false);
    return ret;
  }

  public void SetLights(SWIG.SWIGTYPE_p_Handle_Graphic3d_LightSet theLights) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetLights(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_LightSet.getCPtr(theLights));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ Origin() {
    // Origin comes back as an owned gp_XYZ, while OriginTransformation below is wrapped
    // non-owning.
    gp.gp_XYZ ret = new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_Origin(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_TopLoc_Datum3D OriginTransformation() {
    SWIG.SWIGTYPE_p_Handle_TopLoc_Datum3D ret = new SWIG.SWIGTYPE_p_Handle_TopLoc_Datum3D(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_OriginTransformation(swigCPtr), false);
    return ret;
  }

  public void SetOrigin(gp.gp_XYZ theOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetOrigin(swigCPtr, gp.gp_XYZ.getCPtr(theOrigin));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCullingDistance() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_HasCullingDistance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read HasCullingDistance alongside this value; the wrapper passes the double through without
  /// checking it.
  /// </summary>
  public double CullingDistance() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_CullingDistance(swigCPtr);
    return ret;
  }

  public void SetCullingDistance(double theDistance) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetCullingDistance(swigCPtr, theDistance);
  }

  public bool HasCullingSize() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_HasCullingSize(swigCPtr);
    return ret;
  }

  public double CullingSize() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_CullingSize(swigCPtr);
    return ret;
  }

  public void SetCullingSize(double theSize) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetCullingSize(swigCPtr, theSize);
  }

  public bool IsImmediate() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_IsImmediate(swigCPtr);
    return ret;
  }

  public void SetImmediate(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetImmediate(swigCPtr, theValue);
  }

  public bool IsRaytracable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_IsRaytracable(swigCPtr);
    return ret;
  }

  public void SetRaytracable(bool theToRaytrace) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetRaytracable(swigCPtr, theToRaytrace);
  }

  public bool UseEnvironmentTexture() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_UseEnvironmentTexture(swigCPtr);
    return ret;
  }

  public void SetEnvironmentTexture(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnvironmentTexture(swigCPtr, theValue);
  }

  public bool ToEnableDepthTest() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToEnableDepthTest(swigCPtr);
    return ret;
  }

  public void SetEnableDepthTest(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnableDepthTest(swigCPtr, theValue);
  }

  public bool ToEnableDepthWrite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToEnableDepthWrite(swigCPtr);
    return ret;
  }

  public void SetEnableDepthWrite(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetEnableDepthWrite(swigCPtr, theValue);
  }

  public bool ToClearDepth() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToClearDepth(swigCPtr);
    return ret;
  }

  public void SetClearDepth(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetClearDepth(swigCPtr, theValue);
  }

  public bool ToRenderInDepthPrepass() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ToRenderInDepthPrepass(swigCPtr);
    return ret;
  }

  public void SetRenderInDepthPrepass(bool theToRender) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetRenderInDepthPrepass(swigCPtr, theToRender);
  }

  public SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset PolygonOffset() {
    // PolygonOffset and ChangePolygonOffset both return non-owning wrappers, so disposing either
    // result does not free the offset.
    SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset ret = new SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_PolygonOffset(swigCPtr), false);
    return ret;
  }

  public void SetPolygonOffset(SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset theParams) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetPolygonOffset(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset.getCPtr(theParams));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset ChangePolygonOffset() {
    SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset ret = new SWIG.SWIGTYPE_p_Graphic3d_PolygonOffset(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_ChangePolygonOffset(swigCPtr), false);
    return ret;
  }

  public bool IsSettingEnabled(Graphic3d_ZLayerSetting theSetting) {
    // The enum crosses as its int value, so Graphic3d_ZLayerSetting members must keep the same
    // numbers as the native enumeration.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_IsSettingEnabled(swigCPtr, (int)theSetting);
    return ret;
  }

  public void EnableSetting(Graphic3d_ZLayerSetting theSetting) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_EnableSetting(swigCPtr, (int)theSetting);
  }

  public void DisableSetting(Graphic3d_ZLayerSetting theSetting) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_DisableSetting(swigCPtr, (int)theSetting);
  }

  public void SetDepthOffsetPositive() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetDepthOffsetPositive(swigCPtr);
  }

  public void SetDepthOffsetNegative() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_SetDepthOffsetNegative(swigCPtr);
  }

  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Both DumpJson overloads forward the stream wrapper's pointer; the second calls the native
    // overload without a depth argument.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_ZLayerSettings MakeCopy() {
    // The copy owns a fresh native object and must be disposed on its own.
    Graphic3d_ZLayerSettings ret = new Graphic3d_ZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ZLayerSettings_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public Graphic3d_ZLayerSettings Ptr;

    public CRef (Graphic3d_ZLayerSettings ptr) {
      Ptr = ptr;
    }
    
    public Graphic3d_ZLayerSettings AsReference() {
      return Ptr;
    }

    /// <summary>
    /// Changes made through AsReference affect the same settings, because it shares this wrapper.
    /// AsCopy goes through MakeCopy and throws NullReferenceException when Ptr is null, as in a
    /// default CRef.
    /// </summary>
    public Graphic3d_ZLayerSettings AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}

}
