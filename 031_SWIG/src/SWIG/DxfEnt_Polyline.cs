/*
 * Wraps a native polyline entity and forwards its header values one at a time through swigCPtr.
 * These cover the subclass marker, elevation, thickness, flag, default widths, mesh vertex counts,
 * smooth densities, surface type and extrusion direction. Child objects are held as a
 * DxfSection_HSequenceOfObject reached through GetObjects and SetObjects, and a separate
 * DxfEnt_SeqEnd is held as the end marker. GetSubObjects overrides the DxfSection_Entity version.
 * Lifetime follows the swigCMemOwn flag, and owning wrappers come from the public constructor,
 * from DownCast and from every getter that returns an object.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
public class DxfEnt_Polyline : DxfSection_Entity {
  internal DxfEnt_Polyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Performs the same once-only release as the other entity wrappers: the owned pointer is deleted
  /// with the flag cleared first, the handle is zeroed, the finalizer is suppressed and the base
  /// cleanup runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Polyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Polyline() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Polyline(), true) {
  }

  /// <summary>
  /// Because this overrides the DxfSection_Entity member, a caller holding the polyline through a
  /// base reference still reaches this native entry point; the sequence comes back wrapped as
  /// owner.
  /// </summary>
  public override DxfSection_HSequenceOfObject GetSubObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetSubObjects(swigCPtr), true);
  }

  public TCollection.TCollection_HAsciiString GetSubclassMarker() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetSubclassMarker(swigCPtr), true);
  }

  /// <summary>
  /// The marker is converted with Standard_Transient.getCPtr, and a native error recorded during
  /// the call is rethrown afterwards.
  /// </summary>
  public void SetSubclassMarker(TCollection.TCollection_HAsciiString aSubclassMarker) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetSubclassMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aSubclassMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetElevation() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetElevation(swigCPtr), true);
  }

  /// <summary>
  /// The elevation is converted with gp_XYZ.getCPtr and followed by the same pending-exception
  /// check as the other object setters.
  /// </summary>
  public void SetElevation(gp.gp_XYZ aElevation) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetElevation(swigCPtr, gp.gp_XYZ.getCPtr(aElevation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetThickness() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetThickness(swigCPtr);
  }

  public void SetThickness(double aThickness) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetThickness(swigCPtr, aThickness);
  }

  /// <summary>
  /// The flag, vertex counts, densities and surface type are plain ints forwarded unchecked;
  /// nothing here keeps the M and N counts consistent with the objects sequence.
  /// </summary>
  public int GetPolylineFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetPolylineFlag(swigCPtr);
  }

  public void SetPolylineFlag(int aPolylineFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetPolylineFlag(swigCPtr, aPolylineFlag);
  }

  /// <summary>
  /// Default start and end widths are doubles passed straight through, with no pending-exception
  /// check after their setters.
  /// </summary>
  public double GetDefaulStartWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetDefaulStartWidth(swigCPtr);
  }

  public void SetDefaulStartWidth(double aDefaulStartWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetDefaulStartWidth(swigCPtr, aDefaulStartWidth);
  }

  public double GetDefaulEndWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetDefaulEndWidth(swigCPtr);
  }

  public void SetDefaulEndWidth(double aDefaulEndWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetDefaulEndWidth(swigCPtr, aDefaulEndWidth);
  }

  public int GetMeshMVertexCount() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetMeshMVertexCount(swigCPtr);
  }

  public void SetMeshMVertexCount(int aMeshMVertexCount) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetMeshMVertexCount(swigCPtr, aMeshMVertexCount);
  }

  public int GetMeshNVertexCount() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetMeshNVertexCount(swigCPtr);
  }

  public void SetMeshNVertexCount(int aMeshNVertexCount) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetMeshNVertexCount(swigCPtr, aMeshNVertexCount);
  }

  public int GetSmoothMDensity() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetSmoothMDensity(swigCPtr);
  }

  public void SetSmoothMDensity(int aSmoothMDensity) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetSmoothMDensity(swigCPtr, aSmoothMDensity);
  }

  public int GetSmoothNDensity() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetSmoothNDensity(swigCPtr);
  }

  public void SetSmoothNDensity(int aSmoothNDensity) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetSmoothNDensity(swigCPtr, aSmoothNDensity);
  }

  public int GetSurfaceType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetSurfaceType(swigCPtr);
  }

  public void SetSurfaceType(int aSurfaceType) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetSurfaceType(swigCPtr, aSurfaceType);
  }

  public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the sequence pointer; GetObjects and
  /// GetSubObjects call separate native entry points.
  /// </summary>
  public DxfSection_HSequenceOfObject GetObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetObjects(swigCPtr), true);
  }

  /// <summary>
  /// The sequence is passed through DxfSection_HSequenceOfObject.getCPtr, and a native error is
  /// rethrown after the call.
  /// </summary>
  public void SetObjects(DxfSection_HSequenceOfObject aObjects) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetObjects(swigCPtr, DxfSection_HSequenceOfObject.getCPtr(aObjects));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The end marker comes back as a new DxfEnt_SeqEnd wrapper flagged as owner of the returned
  /// pointer.
  /// </summary>
  public DxfEnt_SeqEnd GetEndMarker() {
    return new DxfEnt_SeqEnd(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_GetEndMarker(swigCPtr), true);
  }

  /// <summary>
  /// The end marker goes through Standard_Transient.getCPtr, so it is converted as a transient
  /// handle in the same way as the string fields.
  /// </summary>
  public void SetEndMarker(DxfEnt_SeqEnd aEndMarker) {
    OCCwrapCSharpPINVOKE.DxfEnt_Polyline_SetEndMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aEndMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Polyline_get_type_name();
  }

  /// <summary>
  /// The new static hides the base DownCast; the narrowed pointer is wrapped as owner, and a
  /// pending native error is thrown before returning.
  /// </summary>
  public new static DxfEnt_Polyline DownCast(Standard.Standard_Transient T) {
    DxfEnt_Polyline ret = new DxfEnt_Polyline(OCCwrapCSharpPINVOKE.DxfEnt_Polyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
