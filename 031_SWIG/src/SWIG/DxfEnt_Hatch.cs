/*
 * Exposes a native hatch entity to C# by forwarding every property read and write through
 * OCCwrapCSharpPINVOKE, using the native pointer held in swigCPtr. The public constructor
 * allocates a native hatch and takes ownership of it. The internal constructor wraps an existing
 * pointer with whatever ownership it is given, and DownCast builds its result that way.
 * Object-valued properties come back as new wrapper objects. Their setters check
 * SWIGPendingException after the native call, so errors raised on the native side surface as
 * managed exceptions. Dispose releases the native object at most once and then hands off to the
 * base entity's Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Hatch : DxfSection_Entity {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper's Dispose calls
  /// delete_DxfEnt_Hatch on it.
  /// </summary>
  internal DxfEnt_Hatch(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls on the same wrapper, so the native delete and
    // the handle reset cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete runs, so nothing that re-enters Dispose
          // on this thread can delete the same pointer again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Hatch(swigCPtr);
        }
        // Resetting to a zero handle makes later Dispose calls skip the native block entirely,
        // while base.Dispose is still reached each time.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native hatch and marks this wrapper as its owner, so Dispose frees it.
  /// </summary>
  public DxfEnt_Hatch() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Hatch(), true) {
  }

  public gp.gp_XYZ GetElevation() {
    // The returned gp_XYZ wrapper is constructed as owner of the pointer it receives, so disposing
    // it releases that native object.
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetElevation(swigCPtr), true);
  }

  public void SetElevation(gp.gp_XYZ aElevation) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetElevation(swigCPtr, gp.gp_XYZ.getCPtr(aElevation));
    // The point's pointer is taken through getCPtr, and any error the native call left pending is
    // rethrown here as a managed exception; the int and double setters in this class have no such
    // check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetExtrusionDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetExtrusionDir(swigCPtr), true);
  }

  public void SetExtrusionDir(gp.gp_XYZ aExtrusionDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetPatternName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPatternName(swigCPtr), true);
  }

  public void SetPatternName(TCollection.TCollection_HAsciiString aPatternName) {
    // The pattern name's pointer is taken through the Standard_Transient base accessor, not
    // through a TCollection_HAsciiString-specific one.
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPatternName(swigCPtr, Standard.Standard_Transient.getCPtr(aPatternName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetSolidFillFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetSolidFillFlag(swigCPtr);
  }

  /// <summary>
  /// The flag travels as a plain int with no conversion to bool, so any integer value reaches the
  /// native side unchanged.
  /// </summary>
  public void SetSolidFillFlag(int aSolidFillFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetSolidFillFlag(swigCPtr, aSolidFillFlag);
  }

  public int GetAssociativity() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetAssociativity(swigCPtr);
  }

  public void SetAssociativity(int aAssociativity) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetAssociativity(swigCPtr, aAssociativity);
  }

  public int GetNbBoundaryLoops() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetNbBoundaryLoops(swigCPtr);
  }

  /// <summary>
  /// Only the stored count is forwarded; nothing in this wrapper ties it to the length of the
  /// sequence returned by GetBoundaryLoops.
  /// </summary>
  public void SetNbBoundaryLoops(int aNbBoundaryLoops) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetNbBoundaryLoops(swigCPtr, aNbBoundaryLoops);
  }

  public DxfEnt_HSequenceOfHatchBoundary GetBoundaryLoops() {
    return new DxfEnt_HSequenceOfHatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetBoundaryLoops(swigCPtr), true);
  }

  public void SetBoundaryLoops(DxfEnt_HSequenceOfHatchBoundary aBoundaryLoops) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetBoundaryLoops(swigCPtr, DxfEnt_HSequenceOfHatchBoundary.getCPtr(aBoundaryLoops));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetStyle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetStyle(swigCPtr);
  }

  public void SetStyle(int aStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetStyle(swigCPtr, aStyle);
  }

  public int GetPatternStyle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPatternStyle(swigCPtr);
  }

  public void SetPatternStyle(int aPatternStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPatternStyle(swigCPtr, aPatternStyle);
  }

  public double GetPatternAngle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPatternAngle(swigCPtr);
  }

  public void SetPatternAngle(double aPatternAngle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPatternAngle(swigCPtr, aPatternAngle);
  }

  public double GetPatternSpacing() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPatternSpacing(swigCPtr);
  }

  public void SetPatternSpacing(double aPatternSpacing) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPatternSpacing(swigCPtr, aPatternSpacing);
  }

  public int GetDoubleFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetDoubleFlag(swigCPtr);
  }

  public void SetDoubleFlag(int aDoubleFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetDoubleFlag(swigCPtr, aDoubleFlag);
  }

  public int GetNbLines() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetNbLines(swigCPtr);
  }

  public void SetNbLines(int aNbLines) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetNbLines(swigCPtr, aNbLines);
  }

  public DxfEnt_HSequenceOfHatchPatternData GetPatternData() {
    return new DxfEnt_HSequenceOfHatchPatternData(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPatternData(swigCPtr), true);
  }

  public void SetPatternData(DxfEnt_HSequenceOfHatchPatternData aPatternData) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPatternData(swigCPtr, DxfEnt_HSequenceOfHatchPatternData.getCPtr(aPatternData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetPixelSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetPixelSize(swigCPtr);
  }

  public void SetPixelSize(double aPixelSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetPixelSize(swigCPtr, aPixelSize);
  }

  public int GetNbSeedPoints() {
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetNbSeedPoints(swigCPtr);
  }

  /// <summary>
  /// As with the loop count, the wrapper forwards this number as given and does not check it
  /// against GetSeedPoints.
  /// </summary>
  public void SetNbSeedPoints(int aNbSeedPoints) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetNbSeedPoints(swigCPtr, aNbSeedPoints);
  }

  public SWIGTYPE_p_Handle_TColgp_HSequenceOfXY GetSeedPoints() {
    // Unlike the other object getters here, this one builds its wrapper with ownership false, so
    // the returned handle wrapper is not marked as owning the native memory.
    return new SWIGTYPE_p_Handle_TColgp_HSequenceOfXY(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_GetSeedPoints(swigCPtr), false);
  }

  public void SetSeedPoints(SWIGTYPE_p_Handle_TColgp_HSequenceOfXY aSeedPoints) {
    OCCwrapCSharpPINVOKE.DxfEnt_Hatch_SetSeedPoints(swigCPtr, SWIGTYPE_p_Handle_TColgp_HSequenceOfXY.getCPtr(aSeedPoints));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    // Static because the native type name does not depend on any instance.
    return OCCwrapCSharpPINVOKE.DxfEnt_Hatch_get_type_name();
  }

  public static DxfEnt_Hatch DownCast(Standard.Standard_Transient T) {
    // The native downcast result is wrapped with ownership true. The pending-exception check runs
    // after the wrapper exists, so a native error still surfaces as an exception from this call.
    DxfEnt_Hatch ret = new DxfEnt_Hatch(OCCwrapCSharpPINVOKE.DxfEnt_Hatch_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
