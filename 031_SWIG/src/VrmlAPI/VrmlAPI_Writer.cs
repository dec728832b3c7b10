/*
 * Wraps a native VRML writer. A managed caller creates it with the public parameterless
 * constructor, adjusts deflection, representation and material settings, and calls Write to export
 * a shape to a file. The class is the root of its own wrapper hierarchy, so it holds the native
 * handle, the ownership flag and an optional parent reference itself. Its finalizer falls back on
 * Dispose when the caller does not dispose it. Material setters take a material plus either a
 * number or an opaque color-array handle.
 */
using System;
using System.Runtime.InteropServices;

namespace VrmlAPI {
public class VrmlAPI_Writer : IDisposable {
  /// <summary>
  /// Native handle. Dispose resets it to a zero handle, after which method calls pass a zero
  /// pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native writer on Dispose. It is cleared before the
  /// delete so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor and only when the wrapper does not own the pointer,
  /// so the given parent object stays reachable as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  internal VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// caller hitting a NullReferenceException on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(VrmlAPI_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose deletes the native writer if it is still owned. GC.SuppressFinalize
  /// inside Dispose stops this from running after an explicit Dispose.
  /// </summary>
  ~VrmlAPI_Writer() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls cannot both pass the ownership check. With no
  /// base wrapper, nothing is chained after the release.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_VrmlAPI_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true for ownership, so disposing or finalizing this wrapper deletes the native writer.
  /// </summary>
  public VrmlAPI_Writer() : this(SWIG.OCCwrapCSharpPINVOKE.new_VrmlAPI_Writer(), true) {
  }

  public void ResetToDefaults() {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_ResetToDefaults(swigCPtr);
  }

  public void SetDeflection(double aDef) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDeflection(swigCPtr, aDef);
  }

  public void SetRepresentation(VrmlAPI_RepresentationOfShape aRep) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetRepresentation(swigCPtr, (int)aRep);
  }

  /// <summary>
  /// The material is passed by its native handle from Standard_Transient.getCPtr, and a pending
  /// native exception is rethrown after the call.
  /// </summary>
  public void SetTransparencyToMaterial(Vrml.Vrml_Material aMaterial, double aTransparency) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetTransparencyToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), aTransparency);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShininessToMaterial(Vrml.Vrml_Material aMaterial, double aShininess) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetShininessToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), aShininess);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color argument is an opaque handle wrapper for a native color array. The same pattern
  /// repeats for the diffuse, specular and emissive setters.
  /// </summary>
  public void SetAmbientColorToMaterial(Vrml.Vrml_Material aMaterial, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor Color) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetAmbientColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiffuseColorToMaterial(Vrml.Vrml_Material aMaterial, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor Color) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDiffuseColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpecularColorToMaterial(Vrml.Vrml_Material aMaterial, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor Color) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetSpecularColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEmissiveColorToMaterial(Vrml.Vrml_Material aMaterial, SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor Color) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetEmissiveColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), SWIG.SWIGTYPE_p_Handle_Quantity_HArray1OfColor.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VrmlAPI_RepresentationOfShape GetRepresentation() {
    return (VrmlAPI_RepresentationOfShape)SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetRepresentation(swigCPtr);
  }

  /// <summary>
  /// Each material getter wraps the returned pointer with ownership set, so every call gives the
  /// caller a new wrapper to dispose.
  /// </summary>
  public Vrml.Vrml_Material GetFrontMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFrontMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetPointsMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetPointsMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetUisoMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUisoMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetVisoMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetVisoMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetLineMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetLineMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetWireMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetWireMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetFreeBoundsMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFreeBoundsMaterial(swigCPtr), true);
  }

  public Vrml.Vrml_Material GetUnfreeBoundsMaterial() {
    return new Vrml.Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUnfreeBoundsMaterial(swigCPtr), true);
  }

  /// <summary>
  /// aVersion is forwarded to the native writer. The two-argument overload calls a separate native
  /// entry point without it.
  /// </summary>
  public void Write(TopoDS.TopoDS_Shape aShape, string aFile, int aVersion) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), aFile, aVersion);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Write(TopoDS.TopoDS_Shape aShape, string aFile) {
    SWIG.OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), aFile);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
