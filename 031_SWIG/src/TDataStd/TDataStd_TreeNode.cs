/*
 * Wraps a native tree-node attribute that links labels into a hierarchy. Each node has father,
 * previous, next, first-child and last-child links, read through Has… and getter pairs and written
 * through the Set… methods. The static Set returns the node on a label, optionally with an
 * explicit tree GUID. Append, Prepend, InsertBefore, InsertAfter and Remove change the structure
 * on the native side. Every method that takes a wrapper argument checks SWIGPendingException
 * afterwards and rethrows native errors as managed exceptions.
 */
namespace TDataStd {

using System;
using System.Runtime.InteropServices;
using SWIG;

/**
  * <p>
 * Attribute to deal with hierarchy relationship between <br>
  * one label to another.<br>
  * This attribute serves to link the optional tree structure of<br>
  * the TDF to its use in std framework, for instance to define<br>
  * and browse:<br>
  *          - assemblies of components,<br>
  *          - a part made of rib, web, pad in a mechanical industry framework.<p>
 */
public class TDataStd_TreeNode : TDF.TDF_Attribute {
  /// <summary>
  /// Used by the static factories and by every navigation getter below. cMemoryOwn tells Dispose
  /// whether to delete the native object.
  /// </summary>
  internal TDataStd_TreeNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Clears ownership before the native delete and zeroes the handle, all under the lock, so
    // repeated Dispose calls delete at most once.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataStd_TreeNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static bool Find(SWIGTYPE_p_TDF_Label L, TDataStd_TreeNode T) {
    // T is sent only as its native pointer, so the caller must pass a wrapper created beforehand.
    // The bool is the native answer for label L.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Find(SWIGTYPE_p_TDF_Label.getCPtr(L), Standard.Standard_Transient.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_TreeNode Set(SWIGTYPE_p_TDF_Label L) {
    // Calls the one-argument native Set; the overload below also passes ExplicitTreeID. Both
    // return owned wrappers.
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_TreeNode Set(SWIGTYPE_p_TDF_Label L, Standard.Standard_GUID ExplicitTreeID) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(L), Standard.Standard_GUID.getCPtr(ExplicitTreeID)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native node through new_TDataStd_TreeNode and owns it.
  /// </summary>
  public TDataStd_TreeNode() : this(OCCwrapCSharpPINVOKE.new_TDataStd_TreeNode(), true) {
  }

  public bool Append(TDataStd_TreeNode Child) {
    // Child goes by its native pointer, and the bool is the native result. Prepend works the same
    // way through its own entry point.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Append(swigCPtr, Standard.Standard_Transient.getCPtr(Child));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Prepend(TDataStd_TreeNode Child) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Prepend(swigCPtr, Standard.Standard_Transient.getCPtr(Child));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InsertBefore(TDataStd_TreeNode Node) {
    // This node, as swigCPtr, and Node go to native code in that order. InsertAfter below has the
    // same form.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertBefore(swigCPtr, Standard.Standard_Transient.getCPtr(Node));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InsertAfter(TDataStd_TreeNode Node) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertAfter(swigCPtr, Standard.Standard_Transient.getCPtr(Node));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove() {
    // Returns the native result of detaching this node; it takes no argument.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Remove(swigCPtr);
    return ret;
  }

  public int Depth() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Depth(swigCPtr);
    return ret;
  }

  public int NbChildren(bool allLevels) {
    // allLevels is forwarded. The parameterless overload calls a separate native entry point that
    // omits it.
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_0(swigCPtr, allLevels);
    return ret;
  }

  public int NbChildren() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_1(swigCPtr);
    return ret;
  }

  public bool IsAscendant(TDataStd_TreeNode of) {
    // This node is passed first and of second, so the answer is about this node relative to of.
    // IsDescendant, IsFather and IsChild follow the same order.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsAscendant(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDescendant(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsDescendant(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRoot() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsRoot(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Root() {
    // Builds a new owned wrapper on each call, so two wrappers for the same native node are
    // different managed objects. Reference equality between wrappers therefore says nothing about
    // the nodes.
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Root(swigCPtr), true);
    return ret;
  }

  public bool IsFather(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsFather(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsChild(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsChild(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFather() {
    // Call this before Father: Father wraps whatever pointer native code returns, with ownership
    // and without a null test in managed code.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFather(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Father() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Father(swigCPtr), true);
    return ret;
  }

  public bool HasNext() {
    // The same check-then-get pattern applies to Next, Previous, First and Last. Each getter wraps
    // its native result unchecked.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasNext(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Next() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Next(swigCPtr), true);
    return ret;
  }

  public bool HasPrevious() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasPrevious(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Previous() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Previous(swigCPtr), true);
    return ret;
  }

  public bool HasFirst() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFirst(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode First() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_First(swigCPtr), true);
    return ret;
  }

  public bool HasLast() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasLast(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Last() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Last(swigCPtr), true);
    return ret;
  }

  public TDataStd_TreeNode FindLast() {
    // Uses a separate native entry point from Last, and its result is wrapped with ownership like
    // the other getters.
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_FindLast(swigCPtr), true);
    return ret;
  }

  public void SetTreeID(Standard.Standard_GUID explicitID) {
    // Sends the GUID's native pointer to the node; native errors are rethrown here.
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetTreeID(swigCPtr, Standard.Standard_GUID.getCPtr(explicitID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFather(TDataStd_TreeNode F) {
    // Each of these setters writes one link with a single native call, passing F's pointer. Append
    // and the Insert methods change the structure through their own native entry points.
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFather(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNext(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetNext(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrevious(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetPrevious(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFirst(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFirst(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLast(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetLast(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void AfterAddition() {
    // Framework hook. This one, BeforeForget and AfterResume override the base attribute methods
    // and forward only swigCPtr to the node's native counterparts.
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterAddition(swigCPtr);
  }

  public override void BeforeForget() {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeForget(swigCPtr);
  }

  public override void AfterResume() {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterResume(swigCPtr);
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    // forceIt is forwarded, and the one-argument overload calls a separate native entry point
    // without it. The bool is the native result.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    // Same overload pair as BeforeUndo, with the delta sent by its native pointer.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    // with is passed through the Standard_Transient pointer accessor, so any attribute wrapper
    // compiles here.
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is typed as the base TDF_Attribute wrapper; DownCast restores access to the
    // tree-node methods.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    // Sends aDataSet's native pointer so the native node can work on that data set.
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper does not own the native stream.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_get_type_name();
    return ret;
  }

  public static Standard.Standard_GUID GetDefaultTreeId() {
    // Each call wraps the native GUID in a new owned object.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_GetDefaultTreeId(), true);
    return ret;
  }

  public static new TDataStd_TreeNode DownCast(Standard.Standard_Transient T) {
    // Hides the base DownCast with new; the native cast result is always wrapped with ownership
    // true.
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
