/*
 * Exposes a native viewer object to C# by passing each instance call, together with the inherited
 * swigCPtr handle, to a matching SWIG.OCCwrapCSharpPINVOKE entry point. Views, lights, drivers,
 * colours, planes and layer settings come back as new wrapper objects built around the returned
 * raw pointers, nearly all marked as owning that pointer. Enum arguments cross as int, and enum
 * results are cast back from the returned int. Calls that take an object or reference argument
 * check SWIGPendingException afterwards and rethrow it, while calls with only primitive or enum
 * arguments skip that check. The Init/More/Next methods take no iterator argument, so any cursor
 * position they keep lives in the native viewer and they must be called in that order on the same
 * viewer.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr and swigCMemOwn are used here but not declared, so they come from Standard_Transient;
/// every instance method below depends on swigCPtr still being non-zero.
/// </summary>
public class V3d_Viewer : Standard.Standard_Transient {
  /// <summary>
  /// Wraps a pointer that already exists on the native side; cMemoryOwn decides whether Dispose
  /// deletes it. The public constructor and DownCast both pass true.
  /// </summary>
  internal V3d_Viewer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose(){
    // Locking on the wrapper keeps two threads disposing the same object from both reaching the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete call, so even if the native delete throws, a
          // later Dispose will not try to delete the same pointer again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_Viewer(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a second Dispose
        // skips the whole block and later instance calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalisation is suppressed even when nothing was freed, because the handle is already zero
      // and a finaliser would have nothing left to release.
      GC.SuppressFinalize(this);
      // The base class cleanup runs last, still inside the lock, after this class has released its
      // own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static and independent of any instance, so it works before a viewer exists or after one is
  /// disposed.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_get_type_name();
  }

  /// <summary>
  /// The chained constructor creates and wraps the native viewer with ownership before this body
  /// runs, so the pending-exception check comes after the wrapper already holds the pointer.
  /// </summary>
  public V3d_Viewer(Graphic3d.Graphic3d_GraphicDriver theDriver) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Viewer(Standard.Standard_Transient.getCPtr(theDriver)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IfMoreViews() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_IfMoreViews(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new V3d_View that owns it, so disposing that view
  /// releases only its own handle.
  /// </summary>
  public V3d_View CreateView() {
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_CreateView(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The zero-argument and one-argument SetViewOn and SetViewOff forms go to separate native entry
  /// points (suffix _0 and _1). Only the forms taking a view check for a pending exception.
  /// </summary>
  public void SetViewOn() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOn__SWIG_0(swigCPtr);
  }

  public void SetViewOn(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOn__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewOff() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOff__SWIG_0(swigCPtr);
  }

  public void SetViewOff(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetViewOff__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Update, Redraw, RedrawImmediate, Invalidate and Remove forward with the handle alone and never
  /// check for a pending native exception.
  /// </summary>
  public void Update() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Update(swigCPtr);
  }

  public void Redraw() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Redraw(swigCPtr);
  }

  public void RedrawImmediate() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_RedrawImmediate(swigCPtr);
  }

  public void Invalidate() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Invalidate(swigCPtr);
  }

  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Remove(swigCPtr);
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper, so two calls give two separate C# objects around
  /// whatever pointers the native side returns.
  /// </summary>
  public Graphic3d.Graphic3d_GraphicDriver Driver() {
    Graphic3d.Graphic3d_GraphicDriver ret = new Graphic3d.Graphic3d_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Driver(swigCPtr), true);
    return ret;
  }

  public Graphic3d.Graphic3d_StructureManager StructureManager() {
    Graphic3d.Graphic3d_StructureManager ret = new Graphic3d.Graphic3d_StructureManager(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_StructureManager(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike the other getters in this class, the wrapper is created with ownership false, so
  /// disposing it frees nothing on the native side.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_RenderingParams DefaultRenderingParams() {
    SWIG.SWIGTYPE_p_Graphic3d_RenderingParams ret = new SWIG.SWIGTYPE_p_Graphic3d_RenderingParams(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultRenderingParams(swigCPtr), false);
    return ret;
  }

  public void SetDefaultRenderingParams(SWIG.SWIGTYPE_p_Graphic3d_RenderingParams theParams) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultRenderingParams(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_RenderingParams.getCPtr(theParams));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The colour name crosses as its int value, and because no object is passed, no pending
  /// exception is checked.
  /// </summary>
  public void SetDefaultBackgroundColor(Quantity.Quantity_NameOfColor theName) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBackgroundColor__SWIG_0(swigCPtr, (int)theName);
  }

  /// <summary>
  /// Passes the colour's native pointer rather than a copy made here, then rethrows any exception
  /// the native call raised.
  /// </summary>
  public void SetDefaultBackgroundColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBackgroundColor__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_GradientBackground GetGradientBackground() {
    Aspect.Aspect_GradientBackground ret = new Aspect.Aspect_GradientBackground(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GetGradientBackground(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The four SetDefaultBgGradientColors overloads map to native entry points with suffixes _0 to
  /// _3. The named-colour forms send ints and skip the exception check, while the Quantity_Color
  /// forms pass pointers and check it.
  /// </summary>
  public void SetDefaultBgGradientColors(Quantity.Quantity_NameOfColor theName1, Quantity.Quantity_NameOfColor theName2, Aspect.Aspect_GradientFillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBgGradientColors__SWIG_0(swigCPtr, (int)theName1, (int)theName2, (int)theFillStyle);
  }

  /// <summary>
  /// Without a fill style argument, the fill used is whatever the native two-argument entry point
  /// chooses.
  /// </summary>
  public void SetDefaultBgGradientColors(Quantity.Quantity_NameOfColor theName1, Quantity.Quantity_NameOfColor theName2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBgGradientColors__SWIG_1(swigCPtr, (int)theName1, (int)theName2);
  }

  public void SetDefaultBgGradientColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2, Aspect.Aspect_GradientFillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBgGradientColors__SWIG_2(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2), (int)theFillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDefaultBgGradientColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultBgGradientColors__SWIG_3(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double DefaultViewSize() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultViewSize(swigCPtr);
  }

  /// <summary>
  /// A plain double goes straight across, with no range check in this wrapper.
  /// </summary>
  public void SetDefaultViewSize(double theSize) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultViewSize(swigCPtr, theSize);
  }

  /// <summary>
  /// The int result is cast to the enum without validation, so a value outside the defined members
  /// would still come back as a V3d_TypeOfOrientation.
  /// </summary>
  public V3d_TypeOfOrientation DefaultViewProj() {
    V3d_TypeOfOrientation ret = (V3d_TypeOfOrientation)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultViewProj(swigCPtr);
    return ret;
  }

  public void SetDefaultViewProj(V3d_TypeOfOrientation theOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultViewProj(swigCPtr, (int)theOrientation);
  }

  public V3d_TypeOfVisualization DefaultVisualization() {
    V3d_TypeOfVisualization ret = (V3d_TypeOfVisualization)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultVisualization(swigCPtr);
    return ret;
  }

  public void SetDefaultVisualization(V3d_TypeOfVisualization theType) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultVisualization(swigCPtr, (int)theType);
  }

  public V3d_TypeOfShadingModel DefaultShadingModel() {
    V3d_TypeOfShadingModel ret = (V3d_TypeOfShadingModel)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultShadingModel(swigCPtr);
    return ret;
  }

  public void SetDefaultShadingModel(V3d_TypeOfShadingModel theType) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultShadingModel(swigCPtr, (int)theType);
  }

  /// <summary>
  /// UpdateMode and SetUpdateMode round-trip the enum through int, just like the other default
  /// getters and setters.
  /// </summary>
  public V3d_TypeOfUpdate UpdateMode() {
    V3d_TypeOfUpdate ret = (V3d_TypeOfUpdate)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_UpdateMode(swigCPtr);
    return ret;
  }

  public void SetUpdateMode(V3d_TypeOfUpdate theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetUpdateMode(swigCPtr, (int)theMode);
  }

  public void SetDefaultTypeOfView(V3d_TypeOfView theType) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultTypeOfView(swigCPtr, (int)theType);
  }

  /// <summary>
  /// Returns an owning wrapper around the native result rather than filling an existing object,
  /// which is how DefaultBgGradientColors below works.
  /// </summary>
  public Quantity.Quantity_Color DefaultBackgroundColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultBackgroundColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The ref keyword is never used to reassign here; the native side gets pointers to the caller's
  /// existing Quantity_Color objects. So both must be non-null, already constructed instances, and
  /// any result is written into them.
  /// </summary>
  public void DefaultBgGradientColors(ref Quantity.Quantity_Color theColor1, ref Quantity.Quantity_Color theColor2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultBgGradientColors(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller supplies the sequence object and the native call fills it through its pointer;
  /// nothing is returned.
  /// </summary>
  public void GetAllZLayers(SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger theLayerSeq) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GetAllZLayers(swigCPtr, SWIG.SWIGTYPE_p_TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLayerId is passed by ref so the native side can write the new layer's id into it. The bool
  /// result is read before the exception check, and if an exception is pending it is thrown instead
  /// of returned.
  /// </summary>
  public bool AddZLayer(ref int theLayerId) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_AddZLayer(swigCPtr, ref theLayerId);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only an int, so unlike AddZLayer it does no pending-exception check.
  /// </summary>
  public bool RemoveZLayer(int theLayerId) {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_RemoveZLayer(swigCPtr, theLayerId);
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the settings pointer for that layer id; what
  /// happens for an unknown id is decided natively.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ZLayerSettings(int theLayerId) {
    SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ret = new SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ZLayerSettings(swigCPtr, theLayerId), true);
    return ret;
  }

  /// <summary>
  /// Passes the settings object's pointer together with the id, then rethrows any native exception.
  /// </summary>
  public void SetZLayerSettings(int theLayerId, SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetZLayerSettings(swigCPtr, theLayerId, SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separate owning iterator object, whereas the Init/More/Next methods below carry no
  /// iterator argument.
  /// </summary>
  public SWIG.SWIGTYPE_p_V3d_ListOfViewIterator ActiveViewIterator() {
    SWIG.SWIGTYPE_p_V3d_ListOfViewIterator ret = new SWIG.SWIGTYPE_p_V3d_ListOfViewIterator(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActiveViewIterator(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Starts the cursor walk over active views; MoreActiveViews, NextActiveViews and ActiveView are
  /// meant to follow it in that order on this same viewer.
  /// </summary>
  public void InitActiveViews() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_InitActiveViews(swigCPtr);
  }

  public bool MoreActiveViews() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_MoreActiveViews(swigCPtr);
  }

  public void NextActiveViews() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_NextActiveViews(swigCPtr);
  }

  /// <summary>
  /// Wraps the view at the current cursor position in a new owning V3d_View on each call.
  /// </summary>
  public V3d_View ActiveView() {
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActiveView(swigCPtr), true);
    return ret;
  }

  public bool LastActiveView() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_LastActiveView(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_V3d_ListOfViewIterator DefinedViewIterator() {
    SWIG.SWIGTYPE_p_V3d_ListOfViewIterator ret = new SWIG.SWIGTYPE_p_V3d_ListOfViewIterator(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefinedViewIterator(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same cursor pattern as the active views, but over the defined views, with its own Init, More,
  /// Next and DefinedView calls.
  /// </summary>
  public void InitDefinedViews() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_InitDefinedViews(swigCPtr);
  }

  public bool MoreDefinedViews() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_MoreDefinedViews(swigCPtr);
  }

  public void NextDefinedViews() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_NextDefinedViews(swigCPtr);
  }

  public V3d_View DefinedView() {
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefinedView(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// SetDefaultLights, UpdateLights and the no-argument SetLightOn and SetLightOff take only the
  /// handle and skip the exception check.
  /// </summary>
  public void SetDefaultLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultLights(swigCPtr);
  }

  /// <summary>
  /// The overloads taking a light (suffix _0) pass its Standard_Transient pointer and rethrow
  /// native exceptions, while the no-argument forms use suffix _1.
  /// </summary>
  public void SetLightOn(V3d_Light theLight) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOn__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLightOn() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOn__SWIG_1(swigCPtr);
  }

  public void SetLightOff(V3d_Light theLight) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOff__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLightOff() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOff__SWIG_1(swigCPtr);
  }

  public void DelLight(V3d_Light theLight) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DelLight(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_UpdateLights(swigCPtr);
  }

  /// <summary>
  /// The bool result is captured first, so a pending native exception takes precedence over
  /// returning it.
  /// </summary>
  public bool IsGlobalLight(V3d_Light TheLight) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_IsGlobalLight(swigCPtr, Standard.Standard_Transient.getCPtr(TheLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning iterator object over lights, separate from the Init/More/Next light cursor
  /// calls below.
  /// </summary>
  public SWIG.SWIGTYPE_p_V3d_ListOfLightIterator ActiveLightIterator() {
    SWIG.SWIGTYPE_p_V3d_ListOfLightIterator ret = new SWIG.SWIGTYPE_p_V3d_ListOfLightIterator(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActiveLightIterator(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Starts the active-light cursor; follow with MoreActiveLights, NextActiveLights and ActiveLight
  /// on the same viewer.
  /// </summary>
  public void InitActiveLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_InitActiveLights(swigCPtr);
  }

  public bool MoreActiveLights() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_MoreActiveLights(swigCPtr);
  }

  public void NextActiveLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_NextActiveLights(swigCPtr);
  }

  /// <summary>
  /// Wraps the light at the current cursor position in a new owning V3d_Light on each call.
  /// </summary>
  public V3d_Light ActiveLight() {
    V3d_Light ret = new V3d_Light(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActiveLight(swigCPtr), true);
    return ret;
  }

  public SWIG.SWIGTYPE_p_V3d_ListOfLightIterator DefinedLightIterator() {
    SWIG.SWIGTYPE_p_V3d_ListOfLightIterator ret = new SWIG.SWIGTYPE_p_V3d_ListOfLightIterator(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefinedLightIterator(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same cursor pattern over defined lights, advanced with NextDefinedLights and read with
  /// DefinedLight.
  /// </summary>
  public void InitDefinedLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_InitDefinedLights(swigCPtr);
  }

  public bool MoreDefinedLights() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_MoreDefinedLights(swigCPtr);
  }

  public void NextDefinedLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_NextDefinedLights(swigCPtr);
  }

  public V3d_Light DefinedLight() {
    V3d_Light ret = new V3d_Light(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefinedLight(swigCPtr), true);
    return ret;
  }

  public void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Erase(swigCPtr);
  }

  public void UnHighlight() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_UnHighlight(swigCPtr);
  }

  /// <summary>
  /// ComputedMode and DefaultComputedMode each have their own native getter and setter, so setting
  /// one does not pass through the other in this wrapper.
  /// </summary>
  public bool ComputedMode() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ComputedMode(swigCPtr);
  }

  public void SetComputedMode(bool theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetComputedMode(swigCPtr, theMode);
  }

  public bool DefaultComputedMode() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DefaultComputedMode(swigCPtr);
  }

  public void SetDefaultComputedMode(bool theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultComputedMode(swigCPtr, theMode);
  }

  /// <summary>
  /// Returns a new owning gp_Ax3 wrapper on each call.
  /// </summary>
  public gp.gp_Ax3 PrivilegedPlane() {
    gp.gp_Ax3 ret = new gp.gp_Ax3(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_PrivilegedPlane(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the plane's native pointer and rethrows any native exception.
  /// </summary>
  public void SetPrivilegedPlane(gp.gp_Ax3 thePlane) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetPrivilegedPlane(swigCPtr, gp.gp_Ax3.getCPtr(thePlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument overload leaves out theSize and calls a separate native entry point, which
  /// chooses the size itself.
  /// </summary>
  public void DisplayPrivilegedPlane(bool theOnOff, double theSize) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DisplayPrivilegedPlane__SWIG_0(swigCPtr, theOnOff, theSize);
  }

  public void DisplayPrivilegedPlane(bool theOnOff) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DisplayPrivilegedPlane__SWIG_1(swigCPtr, theOnOff);
  }

  /// <summary>
  /// Both enums cross as ints, with no pending-exception check.
  /// </summary>
  public void ActivateGrid(Aspect.Aspect_GridType aGridType, Aspect.Aspect_GridDrawMode aGridDrawMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ActivateGrid(swigCPtr, (int)aGridType, (int)aGridDrawMode);
  }

  public void DeactivateGrid() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DeactivateGrid(swigCPtr);
  }

  /// <summary>
  /// Three SetGridEcho overloads: a bool (_0), none (_1) and a marker aspect (_2). Only the marker
  /// form passes a pointer and checks for a native exception.
  /// </summary>
  public void SetGridEcho(bool showGrid) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetGridEcho__SWIG_0(swigCPtr, showGrid);
  }

  public void SetGridEcho() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetGridEcho__SWIG_1(swigCPtr);
  }

  public void SetGridEcho(Graphic3d.Graphic3d_AspectMarker3d aMarker) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetGridEcho__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aMarker));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GridEcho() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GridEcho(swigCPtr);
  }

  public bool IsActive() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_IsActive(swigCPtr);
  }

  /// <summary>
  /// Wraps the native grid in a new owning Aspect_Grid; GridType and GridDrawMode instead return
  /// int values cast to their enums.
  /// </summary>
  public Aspect.Aspect_Grid Grid() {
    Aspect.Aspect_Grid ret = new Aspect.Aspect_Grid(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_Grid(swigCPtr), true);
    return ret;
  }

  public Aspect.Aspect_GridType GridType() {
    Aspect.Aspect_GridType ret = (Aspect.Aspect_GridType)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GridType(swigCPtr);
    return ret;
  }

  public Aspect.Aspect_GridDrawMode GridDrawMode() {
    Aspect.Aspect_GridDrawMode ret = (Aspect.Aspect_GridDrawMode)SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_GridDrawMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The five ref doubles carry results back from the native call, which receives references to the
  /// caller's variables, so the caller's values can be overwritten.
  /// </summary>
  public void RectangularGridValues(ref double XOrigin, ref double YOrigin, ref double XStep, ref double YStep, ref double RotationAngle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_RectangularGridValues(swigCPtr, ref XOrigin, ref YOrigin, ref XStep, ref YStep, ref RotationAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRectangularGridValues(double XOrigin, double YOrigin, double XStep, double YStep, double RotationAngle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetRectangularGridValues(swigCPtr, XOrigin, YOrigin, XStep, YStep, RotationAngle);
  }

  /// <summary>
  /// Same pattern as RectangularGridValues, except DivisionNumber crosses as a ref int.
  /// </summary>
  public void CircularGridValues(ref double XOrigin, ref double YOrigin, ref double RadiusStep, ref int DivisionNumber, ref double RotationAngle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_CircularGridValues(swigCPtr, ref XOrigin, ref YOrigin, ref RadiusStep, ref DivisionNumber, ref RotationAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCircularGridValues(double XOrigin, double YOrigin, double RadiusStep, int DivisionNumber, double RotationAngle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetCircularGridValues(swigCPtr, XOrigin, YOrigin, RadiusStep, DivisionNumber, RotationAngle);
  }

  /// <summary>
  /// Radius and OffSet are outputs by ref; the matching setter takes them by value and skips the
  /// exception check.
  /// </summary>
  public void CircularGridGraphicValues(ref double Radius, ref double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_CircularGridGraphicValues(swigCPtr, ref Radius, ref OffSet);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCircularGridGraphicValues(double Radius, double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetCircularGridGraphicValues(swigCPtr, Radius, OffSet);
  }

  public void RectangularGridGraphicValues(ref double XSize, ref double YSize, ref double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_RectangularGridGraphicValues(swigCPtr, ref XSize, ref YSize, ref OffSet);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRectangularGridGraphicValues(double XSize, double YSize, double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetRectangularGridGraphicValues(swigCPtr, XSize, YSize, OffSet);
  }

  /// <summary>
  /// Passes both the view pointer and the vertex pointer and rethrows any native exception.
  /// HideGridEcho below needs only the view.
  /// </summary>
  public void ShowGridEcho(V3d_View theView, SWIG.SWIGTYPE_p_Graphic3d_Vertex thePoint) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_ShowGridEcho(swigCPtr, Standard.Standard_Transient.getCPtr(theView), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(thePoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void HideGridEcho(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_HideGridEcho(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: passes T's native pointer for the native cast and wraps the result in a new owning
  /// V3d_Viewer, then rethrows any exception the cast raised.
  /// </summary>
  public static V3d_Viewer DownCast(Standard.Standard_Transient T) {
    V3d_Viewer ret = new V3d_Viewer(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
