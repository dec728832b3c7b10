/*
 * Wraps a native graphic driver object: each method passes the held native pointer, plus the
 * native pointers taken from its proxy arguments, to one P/Invoke entry point and returns the
 * native result. Most calls then check the native side's pending-exception slot and rethrow what
 * they find as a managed exception. Results that stand for handles come back as new proxies that
 * own their native memory, except the layer settings proxy, which does not. Dispose releases the
 * native object at most once and then runs the base class cleanup.
 */
namespace Graphic3d {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class Graphic3d_GraphicDriver : MMgt.MMgt_TShared {
  /// <summary>
  /// The cMemoryOwn flag decides whether Dispose deletes the native object or only drops the
  /// pointer.
  /// </summary>
  internal Graphic3d_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing ownership and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose skips the delete
          // even if this call is re-entered.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_GraphicDriver(swigCPtr);
        }
        // With the handle zeroed, a later Dispose skips this block, and any method called
        // afterwards passes a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object has been dealt with here, so the finalizer does not need to run.
      GC.SuppressFinalize(this);
      // The base class runs its own cleanup inside the same lock, after this level has given up
      // its pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The limit kind is an opaque proxy, so only its native pointer crosses the boundary.
  /// </summary>
  public virtual int InquireLimit(SWIGTYPE_p_Graphic3d_TypeOfLimit theType) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireLimit(swigCPtr, SWIGTYPE_p_Graphic3d_TypeOfLimit.getCPtr(theType));
    // The native side records an error in a pending slot instead of letting it cross into managed
    // code. It must be checked right after the call, before another native call can replace it.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int InquireLightLimit() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireLightLimit(swigCPtr);
  }

  public int InquirePlaneLimit() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquirePlaneLimit(swigCPtr);
  }

  public int InquireViewLimit() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireViewLimit(swigCPtr);
  }

  public virtual SWIGTYPE_p_Handle_Graphic3d_CStructure CreateStructure(Graphic3d_StructureManager theManager) {
    // Passing true makes the new handle proxy the owner, so disposing it frees the native handle
    // copy.
    SWIGTYPE_p_Handle_Graphic3d_CStructure ret = new SWIGTYPE_p_Handle_Graphic3d_CStructure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_CreateStructure(swigCPtr, Standard.Standard_Transient.getCPtr(theManager)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void RemoveStructure(SWIGTYPE_p_Handle_Graphic3d_CStructure theCStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveStructure(swigCPtr, SWIGTYPE_p_Handle_Graphic3d_CStructure.getCPtr(theCStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_Handle_Graphic3d_CView CreateView(Graphic3d_StructureManager theMgr) {
    SWIGTYPE_p_Handle_Graphic3d_CView ret = new SWIGTYPE_p_Handle_Graphic3d_CView(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_CreateView(swigCPtr, Standard.Standard_Transient.getCPtr(theMgr)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void RemoveView(SWIGTYPE_p_Handle_Graphic3d_CView theView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveView(swigCPtr, SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EnableVBO(bool status) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EnableVBO(swigCPtr, status);
  }

  /// <summary>
  /// The ref modifier has no effect on the reference itself. Only the string's native pointer is
  /// passed and theInfo is never reassigned, so any text reaches the caller through the existing
  /// string object.
  /// </summary>
  public virtual bool MemoryInfo(SWIGTYPE_p_Standard_Size theFreeBytes, ref TCollection.TCollection_AsciiString theInfo) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_MemoryInfo(swigCPtr, SWIGTYPE_p_Standard_Size.getCPtr(theFreeBytes), TCollection.TCollection_AsciiString.getCPtr(theInfo));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float DefaultTextHeight() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DefaultTextHeight(swigCPtr);
    return ret;
  }

  public virtual void TextSize(SWIGTYPE_p_Handle_Graphic3d_CView theView, string theText, float theHeight, ref float theWidth, ref float theAscent, ref float theDescent) {
    // Width, ascent and descent are passed by ref straight to the native call. Whatever it writes
    // there is returned to the caller once the exception check passes.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TextSize(swigCPtr, SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView), theText, theHeight, ref theWidth, ref theAscent, ref theDescent);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_AddZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller supplies the sequence, and only its native pointer is passed, so any layer ids have
  /// to arrive in that caller-owned object.
  /// </summary>
  public virtual void ZLayers(SWIGTYPE_p_TColStd_SequenceOfInteger theLayerSeq) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZLayers(swigCPtr, SWIGTYPE_p_TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetZLayerSettings(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetZLayerSettings(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_Graphic3d_ZLayerSettings ZLayerSettings(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    // Passing false means this proxy does not own the native settings, so disposing it frees
    // nothing on the native side.
    SWIGTYPE_p_Graphic3d_ZLayerSettings ret = new SWIGTYPE_p_Graphic3d_ZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZLayerSettings(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ViewExists(Aspect.Aspect_Window theWindow, SWIGTYPE_p_Handle_Graphic3d_CView theView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ViewExists(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Aspect.Aspect_DisplayConnection GetDisplayConnection() {
    // The display connection is wrapped in a new proxy that owns the returned native handle. No
    // pending-exception check follows this call.
    Aspect.Aspect_DisplayConnection ret = new Aspect.Aspect_DisplayConnection(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GetDisplayConnection(swigCPtr), true);
    return ret;
  }

  public bool IsDeviceLost() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_IsDeviceLost(swigCPtr);
    return ret;
  }

  public void ResetDeviceLostFlag() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ResetDeviceLostFlag(swigCPtr);
  }

  public int NewIdentification() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_NewIdentification(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The integer id is passed unchanged to the native side.
  /// </summary>
  public void RemoveIdentification(int theId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveIdentification(swigCPtr, theId);
  }

  /// <summary>
  /// This method is static, so no instance pointer is passed. The name string comes straight from
  /// the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_get_type_name();
    return ret;
  }

  public static Graphic3d_GraphicDriver DownCast(Standard.Standard_Transient T) {
    // Whatever pointer the native cast returns is wrapped in a new owning proxy. The managed side
    // checks only for a pending exception, not for a zero pointer.
    Graphic3d_GraphicDriver ret = new Graphic3d_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
