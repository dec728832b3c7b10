/*
 * Holds a native reader through a HandleRef and forwards each instance method to an
 * OCCwrapCSharpPINVOKE entry, passing that handle first. A reader is built empty, from a norm
 * name, or from a work session, and SetNorm and SetWS can change these later. ReadFile returns the
 * native status cast to IFSelect_ReturnStatus, transfer methods return a bool or a count, and
 * NbShapes, Shape and OneShape hand shapes back as owning wrappers. Dispose and the finalizer
 * share one release path guarded by the ownership flag and a zeroed handle, so the native reader
 * is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace XSControl {
public class XSControl_Reader : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native reader; cleared by the first delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the garbage collector cannot reclaim the owner while
  /// this wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  internal XSControl_Reader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// With cMemoryOwn true, Parent is ignored, since this wrapper frees its own memory.
  /// </summary>
  internal XSControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent=Parent;
  }

  /// <summary>
  /// A null reader yields a zero handle, so callers can pass a missing reader to native code
  /// without a separate null check.
  /// </summary>
  internal static HandleRef getCPtr(XSControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose; once Dispose has run, SuppressFinalize stops this, and a zero
  /// handle would make it a no-op anyway.
  /// </summary>
  ~XSControl_Reader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so a second Dispose, from user code or the finalizer,
          // cannot delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_XSControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when nothing was owned, since after this point there is nothing left for the
      // finalizer to release.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native reader and takes ownership of it.
  /// </summary>
  public XSControl_Reader() : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_0(), true) {
  }

  public XSControl_Reader(System.String norm) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_1(norm), true) {
  }

  /// <summary>
  /// Only the session's pointer is passed; the pending-exception check runs after the chained
  /// constructor has stored the new handle.
  /// </summary>
  public XSControl_Reader(XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_Reader(XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_3(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetNorm(System.String norm) {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_SetNorm(swigCPtr, norm);
  }

  /// <summary>
  /// The overload without scratch uses a separate native entry, leaving that choice to the native
  /// side.
  /// </summary>
  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_WorkSession WS() {
    XSControl_WorkSession ret = new XSControl_WorkSession(OCCwrapCSharpPINVOKE.XSControl_Reader_WS(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to IFSelect_ReturnStatus, so a value outside the enum's named
  /// members still comes back typed as that enum.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus ReadFile(System.String filename) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.XSControl_Reader_ReadFile(swigCPtr, filename);
    return ret;
  }

  public Interface.Interface_InterfaceModel Model() {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_Reader_Model(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an opaque owning wrapper around a native sequence handle; the same wrapper type is
  /// what TransferList and GetStatsTransfer accept.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient GiveList(System.String first, System.String second) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_0(swigCPtr, first, second), true);
    return ret;
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient GiveList(System.String first) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_1(swigCPtr, first), true);
    return ret;
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient GiveList() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only this GiveList overload takes a wrapped entity, and only it checks for a pending native
  /// exception.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient GiveList(System.String first, Standard.Standard_Transient ent) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_3(swigCPtr, first, Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbRootsForTransfer() {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_NbRootsForTransfer(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the native root pointer for num as a new owning object.
  /// </summary>
  public Standard.Standard_Transient RootForTransfer(int num) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  public Standard.Standard_Transient RootForTransfer() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_1(swigCPtr), true);
    return ret;
  }

  public bool TransferOneRoot(int num) {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_0(swigCPtr, num);
  }

  public bool TransferOneRoot() {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_1(swigCPtr);
  }

  public bool TransferOne(int num) {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOne(swigCPtr, num);
  }

  public bool TransferEntity(Standard.Standard_Transient start) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferEntity(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts the sequence wrapper GiveList returns; the int is returned only after any pending
  /// native exception is rethrown.
  /// </summary>
  public int TransferList(SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient list) {
    int ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferList(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient.getCPtr(list));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferRoots() {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_TransferRoots(swigCPtr);
  }

  public void ClearShapes() {
    OCCwrapCSharpPINVOKE.XSControl_Reader_ClearShapes(swigCPtr);
  }

  public int NbShapes() {
    return OCCwrapCSharpPINVOKE.XSControl_Reader_NbShapes(swigCPtr);
  }

  /// <summary>
  /// Each call creates a new owning wrapper, so two calls with the same num give two wrappers to
  /// dispose.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape(int num) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OneShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_OneShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// mode crosses to native code as its underlying int value.
  /// </summary>
  public void PrintCheckLoad(bool failsonly, IFSelect.IFSelect_PrintCount mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckLoad(swigCPtr, failsonly, (int)mode);
  }

  public void PrintCheckTransfer(bool failsonly, IFSelect.IFSelect_PrintCount mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckTransfer(swigCPtr, failsonly, (int)mode);
  }

  public void PrintStatsTransfer(int what, int mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
  }

  public void PrintStatsTransfer(int what) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_1(swigCPtr, what);
  }

  /// <summary>
  /// The three counters are ref, so their current values are sent and the native call can overwrite
  /// them for the given list.
  /// </summary>
  public void GetStatsTransfer(SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient list, ref int nbMapped, ref int nbWithResult, ref int nbWithFail) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_GetStatsTransfer(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient.getCPtr(list), ref nbMapped, ref nbWithResult, ref nbWithFail);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
