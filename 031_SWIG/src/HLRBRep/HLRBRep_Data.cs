/*
 * Wraps a native object reached through the handle swigCPtr, which comes from the base class, and
 * forwards every call to OCCwrapCSharpPINVOKE. Calls that can fail natively check
 * SWIGPendingException afterwards and rethrow it as a managed exception; the rest return the
 * native result directly. The edge and interference stepping methods take nothing but this handle,
 * so whatever they step through lives in the native object. Accessors return non-owning views,
 * some with no parent reference; DownCast returns an owning wrapper.
 */
namespace HLRBRep
{

using System;
using System.Runtime.InteropServices;
using SWIG;

public class HLRBRep_Data : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose here deletes it.
  /// </summary>
  internal HLRBRep_Data(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ownership flag is cleared before delete_HLRBRep_Data and the handle is zeroed after it, so
  /// a repeated Dispose finds a zero handle and skips the delete. The lock keeps two threads from
  /// both passing the handle check.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_HLRBRep_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The sizes go straight to new_HLRBRep_Data and the result is wrapped as owned, so disposing
  /// this instance deletes the native object.
  /// </summary>
  public HLRBRep_Data(int NV, int NE, int NF) : this(OCCwrapCSharpPINVOKE.new_HLRBRep_Data(NV, NE, NF), true) {
  }

  public void Write(HLRBRep_Data DS, int dv, int de, int df) {
    // DS is converted through the Standard_Transient handle lookup; dv, de and df are forwarded
    // unchanged.
    OCCwrapCSharpPINVOKE.HLRBRep_Data_Write(swigCPtr, Standard.Standard_Transient.getCPtr(DS), dv, de, df);
    // A native error only sets a pending exception, which is rethrown here after the call has
    // already returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is non-owning and keeps no reference to this object. This HLRBRep_Data must
  /// stay alive and undisposed while the array is used, and the same holds for FDataArray.
  /// </summary>
  public HLRBRep_Array1OfEData EDataArray() {
    return new HLRBRep_Array1OfEData(OCCwrapCSharpPINVOKE.HLRBRep_Data_EDataArray(swigCPtr), false);
  }

  public HLRBRep_Array1OfFData FDataArray() {
    return new HLRBRep_Array1OfFData(OCCwrapCSharpPINVOKE.HLRBRep_Data_FDataArray(swigCPtr), false);
  }

  /// <summary>
  /// Tolerance is single precision in both the setter and the getter, so a double must be narrowed
  /// by the caller.
  /// </summary>
  public void Tolerance(float tol) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_Tolerance__SWIG_0(swigCPtr, tol);
  }

  public float Tolerance() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_Tolerance__SWIG_1(swigCPtr);
  }

  public void Update(HLRAlgo.HLRAlgo_Projector P) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_Update(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the array accessors, the projector view receives this as parent, which keeps this
  /// wrapper reachable while the view is referenced.
  /// </summary>
  public HLRAlgo.HLRAlgo_Projector Projector() {
    return new HLRAlgo.HLRAlgo_Projector(OCCwrapCSharpPINVOKE.HLRBRep_Data_Projector(swigCPtr), false, this);
  }

  public int NbVertices() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_NbVertices(swigCPtr);
  }

  public int NbEdges() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_NbEdges(swigCPtr);
  }

  public int NbFaces() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_NbFaces(swigCPtr);
  }

  /// <summary>
  /// Both maps come back as opaque non-owning pointer wrappers with no parent reference, so this
  /// object must outlive them.
  /// </summary>
  public SWIGTYPE_p_TopTools_IndexedMapOfShape EdgeMap() {
    return new SWIGTYPE_p_TopTools_IndexedMapOfShape(OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeMap(swigCPtr), false);
  }

  public SWIGTYPE_p_TopTools_IndexedMapOfShape FaceMap() {
    return new SWIGTYPE_p_TopTools_IndexedMapOfShape(OCCwrapCSharpPINVOKE.HLRBRep_Data_FaceMap(swigCPtr), false);
  }

  /// <summary>
  /// MinMaxTot and the edge range e1, e2 are forwarded as they are; no range check is done in
  /// managed code.
  /// </summary>
  public void InitBoundSort(HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices MinMaxTot, int e1, int e2) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_InitBoundSort(swigCPtr, HLRAlgo.HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(MinMaxTot), e1, e2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MoreEdge, NextEdge and Edge take no arguments beyond this handle. Whatever they step through
  /// is therefore kept in the native object and shared by every caller of this wrapper.
  /// </summary>
  public void InitEdge(int FI, SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool MST) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_InitEdge(swigCPtr, FI, SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool.getCPtr(MST));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreEdge() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_MoreEdge(swigCPtr);
  }

  /// <summary>
  /// NextEdge(bool) and NextEdge() map to two distinct native entry points, __SWIG_0 and __SWIG_1.
  /// </summary>
  public void NextEdge(bool skip) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_NextEdge__SWIG_0(swigCPtr, skip);
  }

  public void NextEdge() {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_NextEdge__SWIG_1(swigCPtr);
  }

  public int Edge() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_Edge(swigCPtr);
  }

  public bool HidingTheFace() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_HidingTheFace(swigCPtr);
  }

  public bool SimpleHidingFace() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_SimpleHidingFace(swigCPtr);
  }

  /// <summary>
  /// InitInterference, MoreInterference, NextInterference and Interference likewise pass only the
  /// handle. Interference returns a non-owning pointer wrapper with no parent.
  /// </summary>
  public void InitInterference() {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_InitInterference(swigCPtr);
  }

  public bool MoreInterference() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_MoreInterference(swigCPtr);
  }

  public void NextInterference() {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_NextInterference(swigCPtr);
  }

  public bool RejectedInterference() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_RejectedInterference(swigCPtr);
  }

  public bool AboveInterference() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_AboveInterference(swigCPtr);
  }

  public SWIGTYPE_p_HLRAlgo_Interference Interference() {
    return new SWIGTYPE_p_HLRAlgo_Interference(OCCwrapCSharpPINVOKE.HLRBRep_Data_Interference(swigCPtr), false);
  }

  /// <summary>
  /// Tg and Nm are passed as handles, so ref never replaces the caller's objects and native code
  /// fills the objects they wrap. Cu is marshalled by reference and comes back with a new value.
  /// </summary>
  public void LocalLEGeometry2D(double Param, ref gp.gp_Dir2d Tg, ref gp.gp_Dir2d Nm, ref double Cu) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_LocalLEGeometry2D(swigCPtr, Param, gp.gp_Dir2d.getCPtr(Tg), gp.gp_Dir2d.getCPtr(Nm), ref Cu);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalFEGeometry2D(int FE, double Param, ref gp.gp_Dir2d Tg, ref gp.gp_Dir2d Nm, ref double Cu) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_LocalFEGeometry2D(swigCPtr, FE, Param, gp.gp_Dir2d.getCPtr(Tg), gp.gp_Dir2d.getCPtr(Nm), ref Cu);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// stbef and staf are enums marshalled by reference, so the native call writes both states
  /// straight into the caller's variables; no pending-exception check follows.
  /// </summary>
  public void EdgeState(double p1, double p2, ref TopAbs.TopAbs_State stbef, ref TopAbs.TopAbs_State staf) {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeState(swigCPtr, p1, p2, ref stbef, ref staf);
  }

  public bool EdgeOfTheHidingFace(int E, HLRBRep_EdgeData ED) {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeOfTheHidingFace(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int HidingStartLevel(int E, HLRBRep_EdgeData ED, SWIGTYPE_p_HLRAlgo_InterferenceList IL) {
    int ret = OCCwrapCSharpPINVOKE.HLRBRep_Data_HidingStartLevel(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), SWIGTYPE_p_HLRAlgo_InterferenceList.getCPtr(IL));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopAbs.TopAbs_State Compare(int E, HLRBRep_EdgeData ED) {
    // The native integer result is cast to TopAbs_State without validation, as C# enum casts never
    // check range.
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.HLRBRep_Data_Compare(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopAbs.TopAbs_State SimplClassify(int E, HLRBRep_EdgeData ED, int Nbp, double p1, double p2) {
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.HLRBRep_Data_SimplClassify(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), Nbp, p1, p2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopAbs.TopAbs_State Classify(int E, HLRBRep_EdgeData ED, bool LevelFlag, ref int Level, double param) {
    // Level is marshalled by reference and can be updated by the native call alongside the
    // returned state; LevelFlag is forwarded as given.
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.HLRBRep_Data_Classify(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), LevelFlag, ref Level, param);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBadFace() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_IsBadFace(swigCPtr);
  }

  /// <summary>
  /// Only forwards to native code; swigCPtr and swigCMemOwn are left unchanged.
  /// </summary>
  public void Destroy() {
    OCCwrapCSharpPINVOKE.HLRBRep_Data_Destroy(swigCPtr);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.HLRBRep_Data_get_type_name();
  }

  public static HLRBRep_Data DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as owning. If the native cast yields a zero pointer, the caller gets a
    // non-null wrapper with a zero handle, and its Dispose skips deletion.
    HLRBRep_Data ret = new HLRBRep_Data(OCCwrapCSharpPINVOKE.HLRBRep_Data_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
