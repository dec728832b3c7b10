/*
 * Wraps a native builder object behind a handle inherited from MMgt_TShared and forwards each call
 * through swigCPtr to an OCCwrapCSharpPINVOKE entry point. The builder is created from a build
 * tool and run with one of the Perform overloads against a data structure. Its state is then read
 * back by shape and state, by index, or through a section cursor whose position is held only on
 * the native side. Results come back either as owning wrappers (shapes, the data structure,
 * DownCast) or as non-owning views into native memory (lists, the build tool, the inner builder).
 * Every call that passes a managed object across checks afterwards for a pending native exception
 * and rethrows it; calls that pass only ints, enums or nothing do not.
 */
namespace TopOpeBRepBuild {
using System;
using System.Runtime.InteropServices;

public class TopOpeBRepBuild_HBuilder : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; within
  /// this class it is true for new objects and for DownCast, and false for the views returned by
  /// accessors.
  /// </summary>
  internal TopOpeBRepBuild_HBuilder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Under a lock, the native builder is deleted at most once because the owning flag is cleared
  /// before the delete and the handle is then zeroed. A second call, explicit or from finalization,
  /// skips both steps and reaches only SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepBuild_HBuilder(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native builder is created and wrapped as owned first, and only then is a pending native
  /// exception rethrown, so a failure surfaces as a throw from this constructor.
  /// </summary>
  public TopOpeBRepBuild_HBuilder(SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool BT) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepBuild_HBuilder(SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool.getCPtr(BT)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing or finalizing the returned object deletes nothing;
  /// the pointer refers to native memory this wrapper never frees.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool BuildTool() {
    SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool ret = new SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_BuildTool(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// HDS crosses only as its native handle via Standard_Transient.getCPtr, and nothing is returned,
  /// so any outcome has to be read back through the other members or through HDS.
  /// </summary>
  public void Perform(TopOpeBRepDS.TopOpeBRepDS_HDataStructure HDS) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Perform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(HDS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps to a separate native entry point that also receives the native pointers of S1 and S2, not
  /// to the one-argument overload with defaults.
  /// </summary>
  public void Perform(TopOpeBRepDS.TopOpeBRepDS_HDataStructure HDS, TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(HDS), TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the calls that pass objects, no pending native exception is checked here.
  /// </summary>
  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Clear(swigCPtr);
  }

  /// <summary>
  /// Wrapped as owned, so each call yields a new managed object whose disposal deletes the native
  /// object it was given; two calls give two distinct wrappers.
  /// </summary>
  public TopOpeBRepDS.TopOpeBRepDS_HDataStructure DataStructure() {
    TopOpeBRepDS.TopOpeBRepDS_HDataStructure ret = new TopOpeBRepDS.TopOpeBRepDS_HDataStructure(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_DataStructure(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as BuildTool, so the returned object never deletes the build tool.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool ChangeBuildTool() {
    SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool ret = new SWIG.SWIGTYPE_p_TopOpeBRepDS_BuildTool(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeBuildTool(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// TB1 pairs with S1 and TB2 with S2 by position; the states cross as their int values.
  /// </summary>
  public void MergeShapes(TopoDS.TopoDS_Shape S1, TopAbs.TopAbs_State TB1, TopoDS.TopoDS_Shape S2, TopAbs.TopAbs_State TB2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeShapes(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), (int)TB1, TopoDS.TopoDS_Shape.getCPtr(S2), (int)TB2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeSolids(TopoDS.TopoDS_Shape S1, TopAbs.TopAbs_State TB1, TopoDS.TopoDS_Shape S2, TopAbs.TopAbs_State TB2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeSolids(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), (int)TB1, TopoDS.TopoDS_Shape.getCPtr(S2), (int)TB2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeSolid(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State TB) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeSolid(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)TB);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ToBuild is cast to int, and the bool result is held until the pending-exception check, so a
  /// native failure throws instead of returning it.
  /// </summary>
  public bool IsSplit(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsSplit(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper does not own its native list, so disposing it frees nothing; Merged below
  /// returns the same kind of view.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopTools_ListOfShape Splits(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Splits(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMerged(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsMerged(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape Merged(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Merged(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape NewVertex(int I) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewVertex(swigCPtr, I), true);
    return ret;
  }

  /// <summary>
  /// Like the other index-only calls here, no pending-exception check follows.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopTools_ListOfShape NewEdges(int I) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewEdges(swigCPtr, I), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape ChangeNewEdges(int I) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeNewEdges(swigCPtr, I), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape NewFaces(int I) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewFaces(swigCPtr, I), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape Section() {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Section(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The overload with k and the one without call different native entry points; the managed side
  /// supplies no default for k.
  /// </summary>
  public void InitExtendedSectionDS(int k) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitExtendedSectionDS__SWIG_0(swigCPtr, k);
  }

  public void InitExtendedSectionDS() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitExtendedSectionDS__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// InitSection, MoreSection, NextSection and CurrentSection pass only swigCPtr, so no cursor
  /// state is kept in managed code; any position lives in the native builder and is shared by
  /// anything holding the same native object.
  /// </summary>
  public void InitSection(int k) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitSection__SWIG_0(swigCPtr, k);
  }

  public void InitSection() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitSection__SWIG_1(swigCPtr);
  }

  public bool MoreSection() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MoreSection(swigCPtr);
  }

  public void NextSection() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NextSection(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned shape as owned, so a loop calling it once per step creates one
  /// wrapper per section edge, each to be disposed.
  /// </summary>
  public TopoDS.TopoDS_Shape CurrentSection() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_CurrentSection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// E crosses by native pointer and rank as given; the int result is returned only after the
  /// pending-exception check.
  /// </summary>
  public int GetDSEdgeFromSectEdge(TopoDS.TopoDS_Shape E, int rank) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSEdgeFromSectEdge(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), rank);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index list is a non-owning view, and this call, like GetDSFaceFromDSCurve, does not check
  /// for a pending native exception.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_ListOfInteger GetDSFaceFromDSEdge(int indexEdg, int rank) {
    SWIG.SWIGTYPE_p_TColStd_ListOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_ListOfInteger(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSFaceFromDSEdge(swigCPtr, indexEdg, rank), false);
    return ret;
  }

  public int GetDSCurveFromSectEdge(TopoDS.TopoDS_Shape SectEdge) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSCurveFromSectEdge(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(SectEdge));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetDSFaceFromDSCurve(int indexCur, int rank) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSFaceFromDSCurve(swigCPtr, indexCur, rank);
    return ret;
  }

  public int GetDSPointFromNewVertex(TopoDS.TopoDS_Shape NewVert) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSPointFromNewVertex(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(NewVert));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// F1 and F2 are declared ref, but only their current native pointers are passed and they are
  /// never reassigned, so the caller must supply existing shape objects and sees any result only
  /// through those native shapes. IC, by contrast, is marshalled by ref and can be written
  /// directly.
  /// </summary>
  public bool EdgeCurveAncestors(TopoDS.TopoDS_Shape E, ref TopoDS.TopoDS_Shape F1, ref TopoDS.TopoDS_Shape F2, ref int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_EdgeCurveAncestors(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), TopoDS.TopoDS_Shape.getCPtr(F1), TopoDS.TopoDS_Shape.getCPtr(F2), ref IC);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four lists go across as pointers to the caller's native lists, and only a bool comes back,
  /// so anything produced can only arrive through those lists.
  /// </summary>
  public bool EdgeSectionAncestors(TopoDS.TopoDS_Shape E, SWIG.SWIGTYPE_p_TopTools_ListOfShape LF1, SWIG.SWIGTYPE_p_TopTools_ListOfShape LF2, SWIG.SWIGTYPE_p_TopTools_ListOfShape LE1, SWIG.SWIGTYPE_p_TopTools_ListOfShape LE2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_EdgeSectionAncestors(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LF1), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LF2), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LE1), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LE2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int, not a bool, and checks no pending exception; MergeKPart likewise passes its
  /// two states as ints without a check.
  /// </summary>
  public int IsKPart() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsKPart(swigCPtr);
  }

  public void MergeKPart(TopAbs.TopAbs_State TB1, TopAbs.TopAbs_State TB2) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeKPart(swigCPtr, (int)TB1, (int)TB2);
  }

  /// <summary>
  /// The inner builder is wrapped without ownership, so disposing the result leaves the native
  /// object untouched.
  /// </summary>
  public SWIG.SWIGTYPE_p_TopOpeBRepBuild_Builder ChangeBuilder() {
    SWIG.SWIGTYPE_p_TopOpeBRepBuild_Builder ret = new SWIG.SWIGTYPE_p_TopOpeBRepBuild_Builder(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeBuilder(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Declared new, so it hides the base class's static of the same name; which one runs depends on
  /// the type named in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owned before the exception check and is never a null reference. If
  /// the native side returns a null pointer, the caller gets a wrapper whose handle is zero.
  /// </summary>
  public new static TopOpeBRepBuild_HBuilder DownCast(Standard.Standard_Transient T) {
    TopOpeBRepBuild_HBuilder ret = new TopOpeBRepBuild_HBuilder(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
