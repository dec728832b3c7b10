/*
 * Wraps the native context record of a multileader, the object that DxfEnt_MLeader takes in
 * SetContextData, as a C# class whose accessors each forward swigCPtr and one value to an
 * OCCwrapCSharpPINVOKE entry point. It carries text flags, int style and color codes, double sizes
 * and spacings, gp_XYZ points and directions, the text as a TCollection_HAsciiString, and a
 * DxfEnt_MLeaderLeader reached through SetLeaderData and GetLeaderData. Scalar setters pass values
 * straight through, object setters also check for an exception recorded by the native call, and
 * object getters return new owning wrappers. Dispose frees an owned native object once, and
 * accessors do not check the handle afterwards.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLeaderContext : DxfSection_Entity {
  /// <summary>
  /// Adopts an existing pointer. GetContextData and DownCast pass cMemoryOwn as true, so those
  /// results delete their native object on Dispose.
  /// </summary>
  internal DxfEnt_MLeaderContext(IntPtr cPtr,  bool cMemoryOwn) : base (cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Locked so that concurrent calls run one at a time. The first call clears swigCMemOwn before
  /// delete_DxfEnt_MLeaderContext runs and then zeroes swigCPtr, so any later call fails the handle
  /// test and only reaches SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() { 
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLeaderContext(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper stops
        // pointing at it but leaves deletion to the owner.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called even after the native delete, so the base class still runs its own Dispose logic.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native context that this wrapper owns; true makes Dispose delete it.
  /// </summary>
  public DxfEnt_MLeaderContext() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLeaderContext(), true) {
  }

  /// <summary>
  /// The managed side keeps no copy of any flag, so each getter asks the native object again, and a
  /// value set through another wrapper of the same pointer shows up here.
  /// </summary>
  public void SetHasMText(bool theHasMText) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetHasMText(swigCPtr, theHasMText);
  }

  public bool GetHasMText() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetHasMText(swigCPtr);
  }

  public void SetIsTxtBgColOn(bool theIsTxtBgColOn) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetIsTxtBgColOn(swigCPtr, theIsTxtBgColOn);
  }

  public bool GetIsTxtBgColOn() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetIsTxtBgColOn(swigCPtr);
  }

  public void SetIsTxtBgFillOn(bool theIsTxtBgFillOn) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetIsTxtBgFillOn(swigCPtr, theIsTxtBgFillOn);
  }

  public bool GetIsTxtBgFillOn() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetIsTxtBgFillOn(swigCPtr);
  }

  public void SetUseAutoHeight(bool theUseAutoHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetUseAutoHeight(swigCPtr, theUseAutoHeight);
  }

  public bool GetUseAutoHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetUseAutoHeight(swigCPtr);
  }

  public void SetIsFlowColRev(bool theIsFlowColRev) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetIsFlowColRev(swigCPtr, theIsFlowColRev);
  }

  public bool GetIsFlowColRev() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetIsFlowColRev(swigCPtr);
  }

  public void SetIsUseWordBrk(bool theIsUseWordBrk) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetIsUseWordBrk(swigCPtr, theIsUseWordBrk);
  }

  public bool GetIsUseWordBrk() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetIsUseWordBrk(swigCPtr);
  }

  public void SetHasBlock(bool theHasBlock) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetHasBlock(swigCPtr, theHasBlock);
  }

  public bool GetHasBlock() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetHasBlock(swigCPtr);
  }

  public void SetNormReversed(bool theNormReversed) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetNormReversed(swigCPtr, theNormReversed);
  }

  public bool GetNormReversed() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetNormReversed(swigCPtr);
  }

  /// <summary>
  /// Scale is an int here, unlike the double sizes further down; the value passes through without
  /// conversion or bounds.
  /// </summary>
  public void SetScale(int theScale) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetScale(swigCPtr, theScale);
  }

  public int GetScale() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetScale(swigCPtr);
  }

  /// <summary>
  /// This calls a context entry point distinct from DxfEnt_MLeader.SetTextStyleID; the two are set
  /// independently from C#.
  /// </summary>
  public void SetTextStyleID(int theTextStyleID) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextStyleID(swigCPtr, theTextStyleID);
  }

  public int GetTextStyleID() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextStyleID(swigCPtr);
  }

  /// <summary>
  /// The int style, color, attachment and flow values are plain codes to this class; it neither
  /// maps nor bounds them before they reach native code.
  /// </summary>
  public void SetTextLnSpStyle(int theTextLnSpStyle) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextLnSpStyle(swigCPtr, theTextLnSpStyle);
  }

  public int GetTextLnSpStyle() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextLnSpStyle(swigCPtr);
  }

  /// <summary>
  /// Separate from DxfEnt_MLeader.SetTextColor, which calls its own entry point.
  /// </summary>
  public void SetTextColor(int theTextColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextColor(swigCPtr, theTextColor);
  }

  public int GetTextColor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextColor(swigCPtr);
  }

  public void SetTextAttachment(int theTextAttachment) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextAttachment(swigCPtr, theTextAttachment);
  }

  public int GetTextAttachment() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextAttachment(swigCPtr);
  }

  public void SetTextFlowDir(int theTextFlowDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextFlowDir(swigCPtr, theTextFlowDir);
  }

  public int GetTextFlowDir() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextFlowDir(swigCPtr);
  }

  public void SetTextBgColor(int theTextBgColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextBgColor(swigCPtr, theTextBgColor);
  }

  public int GetTextBgColor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextBgColor(swigCPtr);
  }

  public void SetTextBgTrans(int theTextBgTrans) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextBgTrans(swigCPtr, theTextBgTrans);
  }

  public int GetTextBgTrans() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextBgTrans(swigCPtr);
  }

  public void SetTextColType(int theTextColType) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextColType(swigCPtr, theTextColType);
  }

  public int GetTextColType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextColType(swigCPtr);
  }

  /// <summary>
  /// Doubles from here down pass unchecked, so zero or negative heights, widths and factors reach
  /// the native object as given.
  /// </summary>
  public void SetTextOriHeight(double theHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextOriHeight(swigCPtr, theHeight);
  }

  public double GetTextOriHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextOriHeight(swigCPtr);
  }

  public void SetTextRotation(double theRotation) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextRotation(swigCPtr, theRotation);
  }

  public double GetTextRotation() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextRotation(swigCPtr);
  }

  /// <summary>
  /// TextWidth and TextHeight are set through entry points separate from TextOriHeight; this class
  /// derives none of them from another.
  /// </summary>
  public void SetTextWidth(double theWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextWidth(swigCPtr, theWidth);
  }

  public double GetTextWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextWidth(swigCPtr);
  }

  public void SetTextHeight(double theHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextHeight(swigCPtr, theHeight);
  }

  public double GetTextHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextHeight(swigCPtr);
  }

  public void SetLineSpacingFactor(double theLineSpacingFactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetLineSpacingFactor(swigCPtr, theLineSpacingFactor);
  }

  public double GetLineSpacingFactor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetLineSpacingFactor(swigCPtr);
  }

  /// <summary>
  /// Separate from DxfEnt_MLeader.SetArrowheadSize; each class calls its own entry point.
  /// </summary>
  public void SetArrowheadSize(double theArrowheadSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetArrowheadSize(swigCPtr, theArrowheadSize);
  }

  public double GetArrowheadSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetArrowheadSize(swigCPtr);
  }

  public void SetLandingGap(double theLandingGap) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetLandingGap(swigCPtr, theLandingGap);
  }

  public double GetLandingGap() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetLandingGap(swigCPtr);
  }

  public void SetTextBgScaleFactor(double theTextBgScaleFactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextBgScaleFactor(swigCPtr, theTextBgScaleFactor);
  }

  public double GetTextBgScaleFactor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextBgScaleFactor(swigCPtr);
  }

  public void SetTextColWidth(double theTextColWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextColWidth(swigCPtr, theTextColWidth);
  }

  public double GetTextColWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextColWidth(swigCPtr);
  }

  public void SetTextColGutWidth(double theTextColGutWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextColGutWidth(swigCPtr, theTextColGutWidth);
  }

  public double GetTextColGutWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextColGutWidth(swigCPtr);
  }

  /// <summary>
  /// The gp_XYZ setters pass the vector's native pointer and then throw any exception the native
  /// call recorded. Nothing on this side normalizes directions or relates one vector to another.
  /// </summary>
  public void SetBasePosition(gp.gp_XYZ thePosition) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetBasePosition(swigCPtr, gp.gp_XYZ.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new gp_XYZ wrapper that owns the returned pointer, so disposing it runs
  /// the native delete for that pointer.
  /// </summary>
  public gp.gp_XYZ GetBasePosition() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetBasePosition(swigCPtr), true);
  }

  /// <summary>
  /// The string goes in as a Standard_Transient pointer, the same route used for the leader below
  /// and for this class in DxfEnt_MLeader.SetContextData.
  /// </summary>
  public void SetText(TCollection.TCollection_HAsciiString theText) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetText(swigCPtr, Standard.Standard_Transient.getCPtr(theText));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned string pointer with ownership set to true; every call yields a separate
  /// managed wrapper that should be disposed on its own.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetText() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetText(swigCPtr), true);
  }

  /// <summary>
  /// TextNormalDir, TextLocation and TextDirection each have their own pair of entry points, and
  /// none is computed from another here.
  /// </summary>
  public void SetTextNormalDir(gp.gp_XYZ theTextNormalDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextNormalDir(swigCPtr, gp.gp_XYZ.getCPtr(theTextNormalDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetTextNormalDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextNormalDir(swigCPtr), true);
  }

  public void SetTextLocation(gp.gp_XYZ theTextLocation) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextLocation(swigCPtr, gp.gp_XYZ.getCPtr(theTextLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetTextLocation() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextLocation(swigCPtr), true);
  }

  public void SetTextDirection(gp.gp_XYZ theTextDirection) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetTextDirection(swigCPtr, gp.gp_XYZ.getCPtr(theTextDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetTextDirection() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetTextDirection(swigCPtr), true);
  }

  /// <summary>
  /// PlnOriPnt, PlnXDir and PlnYDir are set one by one, so the caller supplies all three; the
  /// managed side derives none of them from another.
  /// </summary>
  public void SetPlnOriPnt(gp.gp_XYZ thePlnOriPnt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetPlnOriPnt(swigCPtr, gp.gp_XYZ.getCPtr(thePlnOriPnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetPlnOriPnt() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetPlnOriPnt(swigCPtr), true);
  }

  public void SetPlnXDir(gp.gp_XYZ thePlnXDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetPlnXDir(swigCPtr, gp.gp_XYZ.getCPtr(thePlnXDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetPlnXDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetPlnXDir(swigCPtr), true);
  }

  public void SetPlnYDir(gp.gp_XYZ thePlnYDir) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetPlnYDir(swigCPtr, gp.gp_XYZ.getCPtr(thePlnYDir));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetPlnYDir() {
    return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetPlnYDir(swigCPtr), true);
  }

  /// <summary>
  /// Passes the leader as a Standard_Transient pointer and rethrows any exception the native call
  /// recorded.
  /// </summary>
  public void SetLeaderData(DxfEnt_MLeaderLeader theLeader) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_SetLeaderData(swigCPtr, Standard.Standard_Transient.getCPtr(theLeader));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning DxfEnt_MLeaderLeader wrapper around the pointer the native side reports,
  /// separate from any wrapper passed to SetLeaderData.
  /// </summary>
  public DxfEnt_MLeaderLeader GetLeaderData() {
    return new DxfEnt_MLeaderLeader(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_GetLeaderData(swigCPtr), true);
  }

  /// <summary>
  /// Static; returns the type name string reported by the native side for this class.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_get_type_name();
  }

  /// <summary>
  /// Converts a general Standard_Transient into this wrapper through the native DownCast. The
  /// wrapper owns the result. The pending check follows construction, so a recorded native
  /// exception is thrown instead of the result being returned.
  /// </summary>
  public static DxfEnt_MLeaderContext DownCast(Standard.Standard_Transient T) {
    DxfEnt_MLeaderContext ret = new DxfEnt_MLeaderContext(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
