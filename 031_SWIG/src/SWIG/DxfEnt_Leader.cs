/*
 * Exposes a native leader object to managed code through a handle. Its fields include a style
 * name, several int flags, two text sizes, a vertex count, a vertex coordinate sequence, a color
 * value and four 3D vectors. Every accessor is a thin forward: swigCPtr plus the argument go to a
 * matching OCCwrapCSharpPINVOKE function, and results come back either as plain values or as new
 * owning wrappers. Setters that take wrapper objects check SWIGPendingException afterwards;
 * setters that take int or double do not. Ownership through swigCMemOwn decides whether Dispose
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_Leader : DxfSection_Entity {
    internal DxfEnt_Leader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Holding the lock makes the ownership check, the delete and the handle reset one step, so
    /// concurrent Dispose calls delete at most once.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_Leader(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The new native leader is owned by this wrapper, so Dispose, not the caller, frees it.
    /// </summary>
    public DxfEnt_Leader() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Leader(), true) {
    }

    /// <summary>
    /// The string wrapper is constructed with ownership true, so disposing it deletes the native
    /// result it wraps.
    /// </summary>
    public TCollection.TCollection_HAsciiString GetStyleName() {
      return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetStyleName(swigCPtr), true);
    }

    public void SetStyleName(TCollection.TCollection_HAsciiString aStyleName) {
      // Standard_Transient.getCPtr accepts the string only because TCollection_HAsciiString
      // converts implicitly to Standard.Standard_Transient, so any such string object can be
      // passed here.
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetStyleName(swigCPtr, Standard.Standard_Transient.getCPtr(aStyleName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int flag getters and setters pass values straight through, and this wrapper does no
    /// range check on them.
    /// </summary>
    public int GetArrowheadFlag() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetArrowheadFlag(swigCPtr);
    }

    public void SetArrowheadFlag(int aArrowheadFlag) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetArrowheadFlag(swigCPtr, aArrowheadFlag);
    }

    public int GetLeaderPathType() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetLeaderPathType(swigCPtr);
    }

    public void SetLeaderPathType(int aLeaderPathType) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetLeaderPathType(swigCPtr, aLeaderPathType);
    }

    public int GetLeaderCreationFlag() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetLeaderCreationFlag(swigCPtr);
    }

    public void SetLeaderCreationFlag(int aLeaderCreationFlag) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetLeaderCreationFlag(swigCPtr, aLeaderCreationFlag);
    }

    public int GetHookLineDirectionFlag() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetHookLineDirectionFlag(swigCPtr);
    }

    public void SetHookLineDirectionFlag(int aHookLineDirectionFlag) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetHookLineDirectionFlag(swigCPtr, aHookLineDirectionFlag);
    }

    public int GetHookLineFlag() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetHookLineFlag(swigCPtr);
    }

    public void SetHookLineFlag(int aHookLineFlag) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetHookLineFlag(swigCPtr, aHookLineFlag);
    }

    public double GetTextAnnotationHeight() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetTextAnnotationHeight(swigCPtr);
    }

    public void SetTextAnnotationHeight(double aTextAnnotationHeight) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetTextAnnotationHeight(swigCPtr, aTextAnnotationHeight);
    }

    public double GetTextAnnotationWidth() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetTextAnnotationWidth(swigCPtr);
    }

    public void SetTextAnnotationWidth(double aTextAnnotationWidth) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetTextAnnotationWidth(swigCPtr, aTextAnnotationWidth);
    }

    /// <summary>
    /// The vertex count is stored through its own native call, and nothing here derives it from the
    /// coordinate sequence or keeps the two in step.
    /// </summary>
    public int GetVerticesNumber() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetVerticesNumber(swigCPtr);
    }

    public void SetVerticesNumber(int aVerticesNumber) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetVerticesNumber(swigCPtr, aVerticesNumber);
    }

    /// <summary>
    /// SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ is an opaque pointer wrapper, so the returned object
    /// offers only its pointer and gives no element access of its own here.
    /// </summary>
    public SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ GetVertexCoordinates() {
      return new SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetVertexCoordinates(swigCPtr), true);
    }

    public void SetVertexCoordinates(SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ aVertexCoordinates) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetVertexCoordinates(swigCPtr, SWIGTYPE_p_Handle_TColgp_HSequenceOfXYZ.getCPtr(aVertexCoordinates));
      // An exception recorded by native code during the call is rethrown here before the method
      // returns.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetColorToUse() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetColorToUse(swigCPtr);
    }

    public void SetColorToUse(int aColorToUse) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetColorToUse(swigCPtr, aColorToUse);
    }

    public int GetAssociatedAnnotation() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetAssociatedAnnotation(swigCPtr);
    }

    public void SetAssociatedAnnotation(int aAssociatedAnnotation) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetAssociatedAnnotation(swigCPtr, aAssociatedAnnotation);
    }

    /// <summary>
    /// Each vector getter returns a new gp_XYZ wrapper with ownership true, and that wrapper must
    /// be disposed by the caller.
    /// </summary>
    public gp.gp_XYZ GetNormalVector() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetNormalVector(swigCPtr), true);
    }

    public void SetNormalVector(gp.gp_XYZ aNormalVector) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetNormalVector(swigCPtr, gp.gp_XYZ.getCPtr(aNormalVector));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetHorizontalDirection() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetHorizontalDirection(swigCPtr), true);
    }

    public void SetHorizontalDirection(gp.gp_XYZ aHorizontalDirection) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetHorizontalDirection(swigCPtr, gp.gp_XYZ.getCPtr(aHorizontalDirection));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetOffsetFromBlock() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetOffsetFromBlock(swigCPtr), true);
    }

    public void SetOffsetFromBlock(gp.gp_XYZ aOffsetFromBlock) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetOffsetFromBlock(swigCPtr, gp.gp_XYZ.getCPtr(aOffsetFromBlock));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_XYZ GetOffsetFromAnnotation() {
      return new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Leader_GetOffsetFromAnnotation(swigCPtr), true);
    }

    public void SetOffsetFromAnnotation(gp.gp_XYZ aOffsetFromAnnotation) {
      OCCwrapCSharpPINVOKE.DxfEnt_Leader_SetOffsetFromAnnotation(swigCPtr, gp.gp_XYZ.getCPtr(aOffsetFromAnnotation));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static new hides the base get_type_name, so the result depends on the static type used at
    /// the call site.
    /// </summary>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Leader_get_type_name();
    }

    /// <summary>
    /// The returned wrapper is marked as owner, and an exception left pending by the native cast is
    /// thrown instead of returning it.
    /// </summary>
    public static new DxfEnt_Leader DownCast(Standard.Standard_Transient T) {
      DxfEnt_Leader ret = new DxfEnt_Leader(OCCwrapCSharpPINVOKE.DxfEnt_Leader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
