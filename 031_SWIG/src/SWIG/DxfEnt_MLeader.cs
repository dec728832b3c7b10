/*
 * Exposes a native multileader entity to C# as a thin wrapper. Each accessor forwards the handle
 * in swigCPtr, plus its argument, to a matching OCCwrapCSharpPINVOKE entry point, so the values
 * live in the native object and nothing is cached on the managed side. The public constructor
 * creates a native object that the wrapper owns; the internal one adopts an existing pointer with
 * ownership chosen by the caller, which is how DownCast and the object getters build their
 * results. Dispose releases an owned native object once and zeroes the handle, and no accessor
 * checks that handle, so none may be called after Dispose.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLeader : DxfSection_Entity {
  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose will call delete_DxfEnt_MLeader on
  /// it, so pass true only when no other owning wrapper will delete the same pointer.
  /// </summary>
  internal DxfEnt_MLeader(IntPtr cPtr,  bool cMemoryOwn) : base (cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Runs under lock(this) so two threads cannot both pass the handle check. On the first call the
  /// handle is nonzero: the native object is deleted if owned, then the handle is zeroed. A second
  /// call finds the handle zeroed and goes straight to SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() { 
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means a re-entrant call on the same thread
          // cannot reach the delete a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLeader(swigCPtr);
        }
        // A non-owning wrapper also drops its handle here, leaving the native object to whoever
        // owns it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup for this level has already run, so the finalizer is suppressed; base.Dispose is
      // still called so the base class gets its turn.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public DxfEnt_MLeader() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLeader(), true) {
  }

  /// <summary>
  /// The bool, int and double setters in this class pass their value straight through, with no
  /// range check and no pending-exception check. The matching getter reads back whatever the native
  /// object now holds.
  /// </summary>
  public void SetLandEnable(bool theLandEnable) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetLandEnable(swigCPtr, theLandEnable);
  }

  public bool GetLandEnable() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetLandEnable(swigCPtr);
  }

  public void SetDoglegEnable(bool theDoglegEnable) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetDoglegEnable(swigCPtr, theDoglegEnable);
  }

  public bool GetDoglegEnable() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetDoglegEnable(swigCPtr);
  }

  public void SetIsTextFrame(bool theIsTextFrame) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetIsTextFrame(swigCPtr, theIsTextFrame);
  }

  public bool GetIsTextFrame() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetIsTextFrame(swigCPtr);
  }

  public void SetIsAnnScaled(bool theIsAnnScaled) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetIsAnnScaled(swigCPtr, theIsAnnScaled);
  }

  public bool GetIsAnnScaled() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetIsAnnScaled(swigCPtr);
  }

  public void SetTextDirNeg(bool theTextDirNeg) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextDirNeg(swigCPtr, theTextDirNeg);
  }

  public bool GetTextDirNeg() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextDirNeg(swigCPtr);
  }

  public void SetLStyleId(int theLStyleId) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetLStyleId(swigCPtr, theLStyleId);
  }

  public int GetLStyleId() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetLStyleId(swigCPtr);
  }

  public void SetPOFlag(int thePOFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetPOFlag(swigCPtr, thePOFlag);
  }

  public int GetPOFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetPOFlag(swigCPtr);
  }

  public void SetLineType(int theLineType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetLineType(swigCPtr, theLineType);
  }

  public int GetLineType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetLineType(swigCPtr);
  }

  /// <summary>
  /// The parameter is named theLineColor. This setter calls its own entry point, separate from
  /// SetTextColor and SetBlkContentCol.
  /// </summary>
  public void SetColor(int theLineColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetColor(swigCPtr, theLineColor);
  }

  public int GetColor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetColor(swigCPtr);
  }

  public void SetLineTypeID(int theLineTypeID) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetLineTypeID(swigCPtr, theLineTypeID);
  }

  public int GetLineTypeID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetLineTypeID(swigCPtr);
  }

  public void SetLineWeight(int theLineWeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetLineWeight(swigCPtr, theLineWeight);
  }

  public int GetLineWeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetLineWeight(swigCPtr);
  }

  public void SetContentType(int theContentType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetContentType(swigCPtr, theContentType);
  }

  public int GetContentType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetContentType(swigCPtr);
  }

  public void SetTextStyleID(int theTextStyleID) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextStyleID(swigCPtr, theTextStyleID);
  }

  public int GetTextStyleID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextStyleID(swigCPtr);
  }

  public void SetTextLeftAtt(int theTextLeftAtt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextLeftAtt(swigCPtr, theTextLeftAtt);
  }

  public int GetTextLeftAtt() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextLeftAtt(swigCPtr);
  }

  public void SetTextRightAtt(int theTextRightAtt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextRightAtt(swigCPtr, theTextRightAtt);
  }

  public int GetTextRightAtt() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextRightAtt(swigCPtr);
  }

  public void SetTextAngleType(int theTextAngleType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextAngleType(swigCPtr, theTextAngleType);
  }

  public int GetTextAngleType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextAngleType(swigCPtr);
  }

  public void SetTextAlignType(int theTextAlignType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextAlignType(swigCPtr, theTextAlignType);
  }

  public int GetTextAlignType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextAlignType(swigCPtr);
  }

  public void SetTextColor(int theTextColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextColor(swigCPtr, theTextColor);
  }

  public int GetTextColor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextColor(swigCPtr);
  }

  public void SetBlkContentCol(int theBlkContentCol) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetBlkContentCol(swigCPtr, theBlkContentCol);
  }

  public int GetBlkContentCol() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetBlkContentCol(swigCPtr);
  }

  public void SetBCConType(int theBCConType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetBCConType(swigCPtr, theBCConType);
  }

  public int GetBCConType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetBCConType(swigCPtr);
  }

  public void SetTextAlignIPE(int theTextAlignIPE) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextAlignIPE(swigCPtr, theTextAlignIPE);
  }

  public int GetTextAlignIPE() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextAlignIPE(swigCPtr);
  }

  public void SetTextAttPnt(int theTextAttPnt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetTextAttPnt(swigCPtr, theTextAttPnt);
  }

  public int GetTextAttPnt() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetTextAttPnt(swigCPtr);
  }

  /// <summary>
  /// Doubles are not checked on this side, so zero or negative lengths and sizes reach the native
  /// object as given.
  /// </summary>
  public void SetDoglegLength(double theDoglegLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetDoglegLength(swigCPtr, theDoglegLength);
  }

  public double GetDoglegLength() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetDoglegLength(swigCPtr);
  }

  public void SetArrowheadSize(double theArrowheadSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetArrowheadSize(swigCPtr, theArrowheadSize);
  }

  public double GetArrowheadSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetArrowheadSize(swigCPtr);
  }

  public void SetBlkContentRot(double theBlkContentRot) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetBlkContentRot(swigCPtr, theBlkContentRot);
  }

  public double GetBlkContentRot() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetBlkContentRot(swigCPtr);
  }

  /// <summary>
  /// Object-valued setters hand over the native pointer behind the argument and then check
  /// SWIGPendingException, rethrowing any exception the native call recorded; the scalar setters
  /// never make this check.
  /// </summary>
  public void SetBlkContScale(gp.gp_XYZ theBlkContScale) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetBlkContScale(swigCPtr, gp.gp_XYZ.getCPtr(theBlkContScale));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set to true, so disposing the result calls the
  /// native delete for that pointer; every call builds a new wrapper.
  /// </summary>
  public gp.gp_XYZ GetBlkContScale() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetBlkContScale(swigCPtr), true);
  }

  /// <summary>
  /// The context goes in through Standard_Transient.getCPtr rather than an accessor of its own
  /// class, and the pending check afterwards surfaces any native exception.
  /// </summary>
  public void SetContextData(DxfEnt_MLeaderContext theContextData) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeader_SetContextData(swigCPtr, Standard.Standard_Transient.getCPtr(theContextData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning DxfEnt_MLeaderContext wrapper around the pointer the native getter gives.
  /// It is a separate managed object from any wrapper earlier passed to SetContextData.
  /// </summary>
  public DxfEnt_MLeaderContext GetContextData() {
    return new DxfEnt_MLeaderContext(OCCwrapCSharpPINVOKE.DxfEnt_MLeader_GetContextData(swigCPtr), true);
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the type name string reported by the native side.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeader_get_type_name();
  }

  /// <summary>
  /// Converts a general Standard_Transient into this wrapper type through the native DownCast. The
  /// result owns the returned pointer. The pending check runs after the wrapper is built, so a
  /// recorded native exception is thrown instead of the result being returned.
  /// </summary>
  public static DxfEnt_MLeader DownCast(Standard.Standard_Transient T) {
    DxfEnt_MLeader ret = new DxfEnt_MLeader(OCCwrapCSharpPINVOKE.DxfEnt_MLeader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
