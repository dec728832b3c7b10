/*
 * Wraps a native algorithm object derived from MMgt_TShared and forwards each call to a native
 * entry point together with this object's handle. Object arguments go through
 * Standard_Transient.getCPtr and are followed by a pending-exception check, while calls taking
 * only plain ints or bools are forwarded without one. Integer arguments such as I, J and nbIso
 * cross unchanged, with no range check on this side. The Projector and ShapeBounds getters return
 * borrowed wrappers that pass this as parent, while DataStructure and DownCast return owned ones.
 */
namespace HLRBRep {
using System;
using System.Runtime.InteropServices;

public class HLRBRep_InternalAlgo : MMgt.MMgt_TShared {
  internal HLRBRep_InternalAlgo(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native object only when owned and zeroes the handle before calling the base
  /// Dispose, all under one lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_InternalAlgo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Owned wrapper around a fresh native object; no pending-exception check follows this call.
  /// </summary>
  public HLRBRep_InternalAlgo() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_InternalAlgo__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native object from A, and a null A becomes a zero pointer via getCPtr.
  /// </summary>
  public HLRBRep_InternalAlgo(HLRBRep_InternalAlgo A) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_InternalAlgo__SWIG_1(Standard.Standard_Transient.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands P's pointer to the native object and rethrows any exception the native call recorded.
  /// </summary>
  public void Projector(HLRAlgo.HLRAlgo_Projector P) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Projector__SWIG_0(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo.HLRAlgo_Projector Projector() {
    // Borrowed result: ownership false, so disposing it deletes nothing, and this is passed as
    // parent.
    HLRAlgo.HLRAlgo_Projector ret = new HLRAlgo.HLRAlgo_Projector(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Projector__SWIG_1(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// This call, like the other calls below that take only ints or bools, does not check for a
  /// pending native exception.
  /// </summary>
  public void Update() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Update(swigCPtr);
  }

  /// <summary>
  /// The four Load overloads differ only in whether SData and nbIso are sent. S and SData go
  /// through Standard_Transient.getCPtr, so null becomes a zero pointer, and nbIso is not checked
  /// here.
  /// </summary>
  public void Load(HLRTopoBRep.HLRTopoBRep_OutLiner S, MMgt.MMgt_TShared SData, int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(SData), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(HLRTopoBRep.HLRTopoBRep_OutLiner S, MMgt.MMgt_TShared SData) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(SData));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(HLRTopoBRep.HLRTopoBRep_OutLiner S, int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Load__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(S), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(HLRTopoBRep.HLRTopoBRep_OutLiner S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Load__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the int the native side computes for S; a recorded native exception is rethrown before
  /// the value is returned.
  /// </summary>
  public int Index(HLRTopoBRep.HLRTopoBRep_OutLiner S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Index(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Remove(swigCPtr, I);
  }

  public void ShapeData(int I, MMgt.MMgt_TShared SData) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_ShapeData(swigCPtr, I, Standard.Standard_Transient.getCPtr(SData));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_HLRBRep_SeqOfShapeBounds SeqOfShapeBounds() {
    // Wrapped with ownership false and no parent argument, so disposing it deletes nothing.
    SWIG.SWIGTYPE_p_HLRBRep_SeqOfShapeBounds ret = new SWIG.SWIGTYPE_p_HLRBRep_SeqOfShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_SeqOfShapeBounds(swigCPtr), false);
    return ret;
  }

  public int NbShapes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_NbShapes(swigCPtr);
    return ret;
  }

  public HLRBRep_ShapeBounds ShapeBounds(int I) {
    // Borrowed like Projector(): ownership false, with this passed as parent.
    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_ShapeBounds(swigCPtr, I), false, this);
    return ret;
  }

  public void InitEdgeStatus() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_InitEdgeStatus(swigCPtr);
  }

  public void Select() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Select__SWIG_0(swigCPtr);
  }

  public void Select(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Select__SWIG_1(swigCPtr, I);
  }

  public void SelectEdge(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_SelectEdge(swigCPtr, I);
  }

  public void SelectFace(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_SelectFace(swigCPtr, I);
  }

  public void ShowAll() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_ShowAll__SWIG_0(swigCPtr);
  }

  public void ShowAll(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_ShowAll__SWIG_1(swigCPtr, I);
  }

  public void HideAll() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_HideAll__SWIG_0(swigCPtr);
  }

  public void HideAll(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_HideAll__SWIG_1(swigCPtr, I);
  }

  public void PartialHide() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_PartialHide(swigCPtr);
  }

  public void Hide() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Hide__SWIG_0(swigCPtr);
  }

  public void Hide(int I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Hide__SWIG_1(swigCPtr, I);
  }

  public void Hide(int I, int J) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Hide__SWIG_2(swigCPtr, I, J);
  }

  public void Debug(bool deb) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Debug__SWIG_0(swigCPtr, deb);
  }

  public bool Debug() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_Debug__SWIG_1(swigCPtr);
    return ret;
  }

  public HLRBRep_Data DataStructure() {
    // Unlike the borrowed getters, the result is built with ownership true, so disposing it
    // deletes its native object.
    HLRBRep_Data ret = new HLRBRep_Data(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_DataStructure(swigCPtr), true);
    return ret;
  }

  public static String get_type_name() {
    String ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_get_type_name();
    return ret;
  }

  public static HLRBRep_InternalAlgo DownCast(Standard.Standard_Transient T) {
    // The result is wrapped with ownership true whatever the native call returns. A zero pointer
    // is not turned into null, and the Dispose above skips deletion when the handle is zero.
    HLRBRep_InternalAlgo ret = new HLRBRep_InternalAlgo(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_InternalAlgo_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
