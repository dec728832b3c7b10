/*
 * Wraps a native drawing-entity record and exposes its model-space flag, layer, linetype, color,
 * elevation, lineweight, linetype scale, visibility and image fields as paired getters and
 * setters. Each call passes the held native pointer to one P/Invoke entry. Scalar values pass
 * straight through, while string and binary-data values come back as new owning wrappers. Setters
 * that take object arguments check for an exception raised on the native side and rethrow it in
 * managed code.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfSection_Entity : DxfSection_HandledObject {
  internal DxfSection_Entity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Dispose runs under a lock on the instance. Ownership is dropped before the native delete, so a
  /// second call cannot delete twice. The handle is zeroed before base.Dispose, so the
  /// HandledObject check further up sees a zero handle and skips its own delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Entity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The public constructor allocates a new native entity and takes ownership of it.
  /// </summary>
  public DxfSection_Entity() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Entity(), true) {
  }

  public int GetInModelSpace() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetInModelSpace(swigCPtr);
  }

  public void SetInModelSpace(int aInModelSpace) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetInModelSpace(swigCPtr, aInModelSpace);
  }

  /// <summary>
  /// Each call builds a fresh wrapper that is marked as owning the pointer it receives, so two
  /// calls yield two distinct managed objects.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetLayer() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Entity_GetLayer(swigCPtr), true);
    return ret;
  }

  public void SetLayer(TCollection.TCollection_HAsciiString aLayer) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetLayer(swigCPtr, Standard.Standard_Transient.getCPtr(aLayer));
    // The native call records an error instead of throwing across the boundary, and this check
    // rethrows it so the setter does not return normally after a failed native call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetLinetype() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Entity_GetLinetype(swigCPtr), true);
    return ret;
  }

  public void SetLinetype(TCollection.TCollection_HAsciiString aLinetype) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetLinetype(swigCPtr, Standard.Standard_Transient.getCPtr(aLinetype));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetColor() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetColor(swigCPtr);
  }

  public void SetColor(int aColor) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetColor(swigCPtr, aColor);
  }

  public double GetElevation0() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetElevation0(swigCPtr);
  }

  public void SetElevation0(double aElevation0) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetElevation0(swigCPtr, aElevation0);
  }

  public int GetLineweight() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetLineweight(swigCPtr);
  }

  public void SetLineweight(int aLineweight) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetLineweight(swigCPtr, aLineweight);
  }

  public double GetLinetypeScale() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetLinetypeScale(swigCPtr);
  }

  public void SetLinetypeScale(double aLinetypeScale) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetLinetypeScale(swigCPtr, aLinetypeScale);
  }

  public int GetVisibility() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetVisibility(swigCPtr);
  }

  public void SetVisibility(int aVisibility) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetVisibility(swigCPtr, aVisibility);
  }

  public int GetImageLength() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_GetImageLength(swigCPtr);
  }

  public void SetImageLength(int aImageLength) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetImageLength(swigCPtr, aImageLength);
  }

  /// <summary>
  /// As with GetLayer, the image data comes back in a new wrapper that has ownership set.
  /// </summary>
  public DxfSection_BinData GetImageData() {
    DxfSection_BinData ret = new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfSection_Entity_GetImageData(swigCPtr), true);
    return ret;
  }

  public void SetImageData(DxfSection_BinData aImageData) {
    OCCwrapCSharpPINVOKE.DxfSection_Entity_SetImageData(swigCPtr, Standard.Standard_Transient.getCPtr(aImageData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Entity_get_type_name();
  }

  /// <summary>
  /// The cast result is wrapped with ownership set, and any pending native error is rethrown before
  /// the wrapper is returned.
  /// </summary>
  public static DxfSection_Entity DownCast(Standard.Standard_Transient T) {
    DxfSection_Entity ret = new DxfSection_Entity(OCCwrapCSharpPINVOKE.DxfSection_Entity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
