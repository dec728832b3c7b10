/*
 * Exposes a native graphic driver to C# as a subclass of Graphic3d_GraphicDriver and forwards each
 * call, with this object's native handle, to OCCwrapCSharpPINVOKE. Object arguments are turned
 * into handles through their getCPtr methods. Most calls that take them check for a pending native
 * exception afterwards and rethrow it. Results come back as new wrappers whose ownership flag
 * decides whether their Dispose deletes the native result. Structures, views, render windows,
 * field values and UIDs are owned; options, layer settings, the shared context and the state
 * counter are not.
 */
namespace OpenGl {
using System;
using System.Runtime.InteropServices;

public class OpenGl_GraphicDriver : Graphic3d.Graphic3d_GraphicDriver {
  internal OpenGl_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The native driver is deleted and the handle zeroed before base.Dispose runs, and the whole
  /// sequence stays inside one lock on this object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OpenGl_GraphicDriver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null display reaches native code as a zero handle through Standard_Transient.getCPtr; the
  /// wrapper is built with ownership true before the pending-exception check runs.
  /// </summary>
  public OpenGl_GraphicDriver(Aspect.Aspect_DisplayConnection theDisp, bool theToInitialize) : this(SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_0(Standard.Standard_Transient.getCPtr(theDisp), theToInitialize), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form but calls the native overload that takes no initialize flag.
  /// </summary>
  public OpenGl_GraphicDriver(Aspect.Aspect_DisplayConnection theDisp) : this(SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_1(Standard.Standard_Transient.getCPtr(theDisp)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ReleaseContext and InitContext do not check for a pending native exception, unlike the calls
  /// that take object arguments.
  /// </summary>
  public void ReleaseContext() {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ReleaseContext(swigCPtr);
  }

  public bool InitContext() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InitContext(swigCPtr);
    return ret;
  }

  public override int InquireLimit(SWIG.SWIGTYPE_p_Graphic3d_TypeOfLimit theType) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InquireLimit(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_TypeOfLimit.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure CreateStructure(Graphic3d.Graphic3d_StructureManager theManager) {
    // The returned handle wrapper owns its pointer, so disposing it deletes the native object this
    // call returned.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_CreateStructure(swigCPtr, Standard.Standard_Transient.getCPtr(theManager)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void RemoveStructure(SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure theCStructure) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveStructure(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure.getCPtr(theCStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Handle_Graphic3d_CView CreateView(Graphic3d.Graphic3d_StructureManager theMgr) {
    // Ownership works as in CreateStructure: the caller's wrapper deletes the returned native
    // object on Dispose.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_CView ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_CView(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_CreateView(swigCPtr, Standard.Standard_Transient.getCPtr(theMgr)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void RemoveView(SWIG.SWIGTYPE_p_Handle_Graphic3d_CView theView) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveView(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OpenGl_Window CreateRenderWindow(Aspect.Aspect_Window theWindow, IntPtr theContext) {
    // theContext is passed through as a raw pointer with no conversion; the returned window
    // wrapper owns its native object.
    OpenGl_Window ret = new OpenGl_Window(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_CreateRenderWindow(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), theContext), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void TextSize(SWIG.SWIGTYPE_p_Handle_Graphic3d_CView theView, string theText, float theHeight, ref float theWidth, ref float theAscent, ref float theDescent) {
    // The three ref floats go to native code by reference and may be overwritten there; read them
    // only after the exception check has passed.
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TextSize(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView), theText, theHeight, ref theWidth, ref theAscent, ref theDescent);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override float DefaultTextHeight() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DefaultTextHeight(swigCPtr);
    return ret;
  }

  public override bool ViewExists(Aspect.Aspect_Window theWindow, SWIG.SWIGTYPE_p_Handle_Graphic3d_CView theView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ViewExists(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), SWIG.SWIGTYPE_p_Handle_Graphic3d_CView.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddZLayer, RemoveZLayer, SetZLayerSettings and addZLayerIndex forward the layer id handle
  /// unchanged; a null id wrapper reaches native code as a zero handle.
  /// </summary>
  public override void AddZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_AddZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void RemoveZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ZLayers(SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger theLayerSeq) {
    // The sequence is passed by handle and nothing is returned, so any result lands in the
    // caller's own sequence object.
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZLayers(swigCPtr, SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetZLayerSettings(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetZLayerSettings(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ZLayerSettings(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    // The wrapper does not own the pointer, so disposing it deletes nothing.
    SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ret = new SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZLayerSettings(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_OpenGl_Caps Options() {
    // Options and ChangeOptions both return non-owning wrappers, and neither checks for a pending
    // exception.
    SWIG.SWIGTYPE_p_OpenGl_Caps ret = new SWIG.SWIGTYPE_p_OpenGl_Caps(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Options(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_OpenGl_Caps ChangeOptions() {
    SWIG.SWIGTYPE_p_OpenGl_Caps ret = new SWIG.SWIGTYPE_p_OpenGl_Caps(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ChangeOptions(swigCPtr), false);
    return ret;
  }

  public void SetBuffersNoSwap(bool theIsNoSwap) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetBuffersNoSwap(swigCPtr, theIsNoSwap);
  }

  public override void EnableVBO(bool theToTurnOn) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EnableVBO(swigCPtr, theToTurnOn);
  }

  public override bool MemoryInfo(SWIG.SWIGTYPE_p_Standard_Size theFreeBytes, ref TCollection.TCollection_AsciiString theInfo) {
    // Only theInfo's existing handle is passed, so the ref parameter is never reassigned here and
    // any text arrives through the object the caller already holds; a null theInfo sends a zero
    // handle.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_MemoryInfo(swigCPtr, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theFreeBytes), TCollection.TCollection_AsciiString.getCPtr(theInfo));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_OpenGl_Context GetSharedContext() {
    // A non-owning wrapper; disposing it leaves the native context handle alone.
    SWIG.SWIGTYPE_p_Handle_OpenGl_Context ret = new SWIG.SWIGTYPE_p_Handle_OpenGl_Context(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetSharedContext(swigCPtr), false);
    return ret;
  }

  public void addZLayerIndex(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_addZLayerIndex(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new and static, so it hides the base class method of the same name; the type named at
  /// the call site decides which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_get_type_name();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TColStd_MapOfInteger myLayerIds {
    set {
      // A null value sends a zero handle to the native setter.
      SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myLayerIds_set(swigCPtr, SWIG.SWIGTYPE_p_TColStd_MapOfInteger.getCPtr(value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read creates a fresh wrapper with ownership true, so its Dispose deletes the native
      // object this getter returned.
      SWIG.SWIGTYPE_p_TColStd_MapOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_MapOfInteger(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myLayerIds_get(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger myLayerSeq {
    set {
      SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myLayerSeq_set(swigCPtr, SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger.getCPtr(value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Same ownership rule as myLayerIds: every read makes a new owning wrapper.
      SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myLayerSeq_get(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIG.SWIGTYPE_p_OpenGl_MapOfZLayerSettings myMapOfZLayerSettings {
    set {
      SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myMapOfZLayerSettings_set(swigCPtr, SWIG.SWIGTYPE_p_OpenGl_MapOfZLayerSettings.getCPtr(value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Every read again yields a new owning wrapper that deletes its native object on Dispose.
      SWIG.SWIGTYPE_p_OpenGl_MapOfZLayerSettings ret = new SWIG.SWIGTYPE_p_OpenGl_MapOfZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_myMapOfZLayerSettings_get(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OpenGl_StateCounter GetStateCounter() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetStateCounter(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper is non-owning, so disposing it never
    // deletes the native counter.
    OpenGl_StateCounter ret = (cPtr == IntPtr.Zero) ? null : new OpenGl_StateCounter(cPtr, false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Standard_Size GetNextPrimitiveArrayUID() {
    // Each call returns a separate owning wrapper whose Dispose deletes the native value.
    SWIG.SWIGTYPE_p_Standard_Size ret = new SWIG.SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetNextPrimitiveArrayUID(swigCPtr), true);
    return ret;
  }

  public new static OpenGl_GraphicDriver DownCast(Standard.Standard_Transient T) {
    // A wrapper is built whatever pointer comes back, so the result is never null. With a zero
    // pointer its Dispose sees a zero handle and deletes nothing.
    OpenGl_GraphicDriver ret = new OpenGl_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
