/*
 * Wraps a native 3D view object so C# code can drive it: each method passes the stored handle
 * `swigCPtr`, plus its arguments, to one entry point on `SWIG.OCCwrapCSharpPINVOKE`. Enum
 * arguments cross as their integer values, and wrapper objects cross as handles taken from their
 * `getCPtr`. Calls that take wrapper objects or `ref` outputs then check
 * `SWIGPendingException.Pending` and rethrow what the native side recorded. Scalar-only calls skip
 * that check. Returned objects are new C# wrappers marked owning or non-owning, and `Dispose`
 * frees the native view only when this wrapper owns it.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps no state of its own; the handle `swigCPtr` and the flag `swigCMemOwn` come from
/// the `MMgt_TShared` base. Camera, lighting, iteration and grid state all live in the native
/// object.
/// </summary>
public class V3d_View : MMgt.MMgt_TShared {
  /// <summary>
  /// Takes an existing native pointer. `cMemoryOwn` decides whether `Dispose` will later call the
  /// native delete: the public constructors and `DownCast` pass true, so their wrappers own the
  /// native view.
  /// </summary>
  internal V3d_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Frees the native view at most once. For an owning wrapper, the first call clears the flag,
  /// deletes and zeroes the handle. A second call finds the zero handle and skips straight to
  /// `SuppressFinalize` and `base.Dispose`.
  /// </summary>
  public override void Dispose() {
    // Locks on the instance so two threads disposing the same wrapper cannot both pass the handle
    // test and delete twice. Other methods here take no lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete. If the delete throws, a later `Dispose` still
        // sees the flag as false and will not try to free the object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper reaches this delete. A non-owning wrapper only drops its handle
          // and leaves the native object alive.
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_View(swigCPtr);
        }
        // Replacing the handle with `IntPtr.Zero` makes every later call on this wrapper pass a
        // zero pointer to the native side. Callers must not use the view after disposing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Tells the runtime to skip this object's finalizer, if one is defined, because the native
      // resource has already been handled here.
      System.GC.SuppressFinalize(this);
      // Runs the base class cleanup after this class's handle is already zeroed.
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native view for `theViewer`. The view type crosses as its enum integer. The
  /// `true` passed to the private constructor makes this wrapper the owner.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer, V3d_TypeOfView theType) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_0(Standard.Standard_Transient.getCPtr(theViewer), (int)theType), true) {
    // A native failure during construction is only recorded on the native side. It is thrown here,
    // after the wrapper has been built around whatever pointer came back.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the typed constructor, but it calls the native overload without a view type, so the
  /// native side picks it.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_1(Standard.Standard_Transient.getCPtr(theViewer)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the new view from both `theViewer` and an existing `theView`. Both cross as transient
  /// handles.
  /// </summary>
  public V3d_View(V3d_Viewer theViewer, V3d_View theView) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_View__SWIG_2(Standard.Standard_Transient.getCPtr(theViewer), Standard.Standard_Transient.getCPtr(theView)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `theContext` is an `IntPtr` passed through untouched, so the caller is responsible for it
  /// being valid for the native side. The window crosses as a transient handle.
  /// </summary>
  public void SetWindow(Aspect.Aspect_Window theWindow, IntPtr theContext) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), theContext);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the context and calls a separate native overload. There is no C# default value; each
  /// arity maps to its own entry point.
  /// </summary>
  public void SetWindow(Aspect.Aspect_Window theWindow) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the window, the previous view and two pixel corners (`theX1`,`theY1`) and
  /// (`theX2`,`theY2`) unchanged. No ordering or range check happens in C#.
  /// </summary>
  public void SetMagnify(Aspect.Aspect_Window theWindow, V3d_View thePreviousView, int theX1, int theY1, int theX2, int theY2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetMagnify(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow), Standard.Standard_Transient.getCPtr(thePreviousView), theX1, theY1, theX2, theY2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards directly with no pending-exception check. A native failure recorded here would
  /// surface at the next call that does check.
  /// </summary>
  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Remove(swigCPtr);
  }

  /// <summary>
  /// `Update`, `Redraw`, `RedrawImmediate` and `Invalidate` only forward to the native view; the
  /// wrapper holds no dirty flag of its own.
  /// </summary>
  public void Update() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Update(swigCPtr);
  }

  /// <summary>
  /// `Redraw` and `RedrawImmediate` are virtual, so a subclass can override them. Calls made from
  /// native code do not go through these C# overrides.
  /// </summary>
  public virtual void Redraw() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Redraw(swigCPtr);
  }

  public virtual void RedrawImmediate() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_RedrawImmediate(swigCPtr);
  }

  public void Invalidate() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Invalidate(swigCPtr);
  }

  /// <summary>
  /// The answer comes straight from the native object each time; nothing is cached, so it reflects
  /// the native state at the moment of the call.
  /// </summary>
  public bool IsInvalidated() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsInvalidated(swigCPtr);
    return ret;
  }

  public void MustBeResized() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_MustBeResized(swigCPtr);
  }

  public void DoMapping() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_DoMapping(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsEmpty(swigCPtr);
    return ret;
  }

  public void UpdateLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_UpdateLights(swigCPtr);
  }

  /// <summary>
  /// The two-argument form also sends `theScaleFactor`; the one-argument form calls a different
  /// native overload that sets the mode alone.
  /// </summary>
  public void SetAutoZFitMode(bool theIsOn, double theScaleFactor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAutoZFitMode__SWIG_0(swigCPtr, theIsOn, theScaleFactor);
  }

  public void SetAutoZFitMode(bool theIsOn) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAutoZFitMode__SWIG_1(swigCPtr, theIsOn);
  }

  /// <summary>
  /// `AutoZFitMode` and `AutoZFitScaleFactor` read back the values set by `SetAutoZFitMode`, from
  /// native state.
  /// </summary>
  public bool AutoZFitMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFitMode(swigCPtr);
    return ret;
  }

  public double AutoZFitScaleFactor() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFitScaleFactor(swigCPtr);
    return ret;
  }

  public void AutoZFit() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_AutoZFit(swigCPtr);
  }

  /// <summary>
  /// With a factor it calls the first native overload; without one it calls the second, which does
  /// not receive a factor from C#.
  /// </summary>
  public void ZFitAll(double theScaleFactor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZFitAll__SWIG_0(swigCPtr, theScaleFactor);
  }

  public void ZFitAll() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZFitAll__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The colour type enum crosses as an integer, with three raw doubles and no range check in C#.
  /// What the three values mean depends on the native handling of `theType`.
  /// </summary>
  public void SetBackgroundColor(Quantity.Quantity_TypeOfColor theType, double theV1, double theV2, double theV3) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundColor__SWIG_0(swigCPtr, (int)theType, theV1, theV2, theV3);
  }

  /// <summary>
  /// This overload takes a colour object by handle, so it checks for a pending native exception.
  /// The by-name overload below sends only an integer and does not check.
  /// </summary>
  public void SetBackgroundColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundColor__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackgroundColor(Quantity.Quantity_NameOfColor theName) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundColor__SWIG_2(swigCPtr, (int)theName);
  }

  /// <summary>
  /// Six `SetBgGradientColors` overloads follow, in two families. Colour objects cross as handles
  /// and check for pending exceptions; named colours cross as integers and do not check. Within
  /// each family, trailing arguments are dropped one at a time and each arity has its own native
  /// entry point.
  /// </summary>
  public void SetBgGradientColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2, Aspect.Aspect_GradientFillMethod theFillStyle, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_0(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2), (int)theFillStyle, theToUpdate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBgGradientColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2, Aspect.Aspect_GradientFillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2), (int)theFillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBgGradientColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_2(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named-colour variant: both colours and the fill method are cast to `int`, so any value of
  /// those enum types, valid or not, reaches the native side unchanged.
  /// </summary>
  public void SetBgGradientColors(Quantity.Quantity_NameOfColor theColor1, Quantity.Quantity_NameOfColor theColor2, Aspect.Aspect_GradientFillMethod theFillStyle, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_3(swigCPtr, (int)theColor1, (int)theColor2, (int)theFillStyle, theToUpdate);
  }

  public void SetBgGradientColors(Quantity.Quantity_NameOfColor theColor1, Quantity.Quantity_NameOfColor theColor2, Aspect.Aspect_GradientFillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_4(swigCPtr, (int)theColor1, (int)theColor2, (int)theFillStyle);
  }

  public void SetBgGradientColors(Quantity.Quantity_NameOfColor theColor1, Quantity.Quantity_NameOfColor theColor2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientColors__SWIG_5(swigCPtr, (int)theColor1, (int)theColor2);
  }

  /// <summary>
  /// Three arities of `SetBgGradientStyle`; the no-argument form leaves the method and the update
  /// flag to the native overload.
  /// </summary>
  public void SetBgGradientStyle(Aspect.Aspect_GradientFillMethod theMethod, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_0(swigCPtr, (int)theMethod, theToUpdate);
  }

  public void SetBgGradientStyle(Aspect.Aspect_GradientFillMethod theMethod) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_1(swigCPtr, (int)theMethod);
  }

  public void SetBgGradientStyle() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgGradientStyle__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// The file name is marshalled as a string. No existence or format check happens in C#, and no
  /// pending-exception check follows any of the three overloads.
  /// </summary>
  public void SetBackgroundImage(string theFileName, Aspect.Aspect_FillMethod theFillStyle, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_0(swigCPtr, theFileName, (int)theFillStyle, theToUpdate);
  }

  public void SetBackgroundImage(string theFileName, Aspect.Aspect_FillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_1(swigCPtr, theFileName, (int)theFillStyle);
  }

  public void SetBackgroundImage(string theFileName) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackgroundImage__SWIG_2(swigCPtr, theFileName);
  }

  public void SetBgImageStyle(Aspect.Aspect_FillMethod theFillStyle, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgImageStyle__SWIG_0(swigCPtr, (int)theFillStyle, theToUpdate);
  }

  public void SetBgImageStyle(Aspect.Aspect_FillMethod theFillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBgImageStyle__SWIG_1(swigCPtr, (int)theFillStyle);
  }

  /// <summary>
  /// Forwards a point (`X`,`Y`,`Z`) and a direction (`Vx`,`Vy`,`Vz`) as six separate doubles.
  /// </summary>
  public void SetAxis(double X, double Y, double Z, double Vx, double Vy, double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAxis(swigCPtr, X, Y, Z, Vx, Vy, Vz);
  }

  /// <summary>
  /// The shading model crosses as its enum integer; `ShadingModel` later casts the returned integer
  /// back to the same enum type.
  /// </summary>
  public void SetShadingModel(V3d_TypeOfShadingModel theShadingModel) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetShadingModel(swigCPtr, (int)theShadingModel);
  }

  /// <summary>
  /// The texture crosses as a transient handle. The wrapper passed in is not stored, so the
  /// caller's reference is the only C# link to it.
  /// </summary>
  public void SetTextureEnv(Graphic3d.Graphic3d_TextureEnv theTexture) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetTextureEnv(swigCPtr, Standard.Standard_Transient.getCPtr(theTexture));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVisualization(V3d_TypeOfVisualization theType) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetVisualization(swigCPtr, (int)theType);
  }

  /// <summary>
  /// The light overload passes a handle and checks for a pending exception. The no-argument
  /// overload calls a separate native entry point with only the view.
  /// </summary>
  public void SetLightOn(V3d_Light theLight) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOn__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLightOn() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOn__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Mirror of `SetLightOn`: the light form checks for a pending native exception, and the
  /// no-argument form does not.
  /// </summary>
  public void SetLightOff(V3d_Light theLight) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOff__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLightOff() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetLightOff__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The native result is saved in `ret` before the pending check, so an exception raised there
  /// discards it.
  /// </summary>
  public bool IsActiveLight(V3d_Light theLight) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsActiveLight(swigCPtr, Standard.Standard_Transient.getCPtr(theLight));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever boolean the native setter returns; C# does not interpret it.
  /// </summary>
  public bool SetImmediateUpdate(bool theImmediateUpdate) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetImmediateUpdate(swigCPtr, theImmediateUpdate);
    return ret;
  }

  /// <summary>
  /// Seven `ZBufferTriedronSetup` overloads drop trailing arguments one at a time, from all six
  /// down to none. For example, passing only `theXColor` calls the fifth native variant with one
  /// integer.
  /// </summary>
  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor, Quantity.Quantity_NameOfColor theYColor, Quantity.Quantity_NameOfColor theZColor, double theSizeRatio, double theAxisDiametr, int theNbFacettes) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_0(swigCPtr, (int)theXColor, (int)theYColor, (int)theZColor, theSizeRatio, theAxisDiametr, theNbFacettes);
  }

  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor, Quantity.Quantity_NameOfColor theYColor, Quantity.Quantity_NameOfColor theZColor, double theSizeRatio, double theAxisDiametr) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_1(swigCPtr, (int)theXColor, (int)theYColor, (int)theZColor, theSizeRatio, theAxisDiametr);
  }

  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor, Quantity.Quantity_NameOfColor theYColor, Quantity.Quantity_NameOfColor theZColor, double theSizeRatio) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_2(swigCPtr, (int)theXColor, (int)theYColor, (int)theZColor, theSizeRatio);
  }

  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor, Quantity.Quantity_NameOfColor theYColor, Quantity.Quantity_NameOfColor theZColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_3(swigCPtr, (int)theXColor, (int)theYColor, (int)theZColor);
  }

  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor, Quantity.Quantity_NameOfColor theYColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_4(swigCPtr, (int)theXColor, (int)theYColor);
  }

  public void ZBufferTriedronSetup(Quantity.Quantity_NameOfColor theXColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_5(swigCPtr, (int)theXColor);
  }

  public void ZBufferTriedronSetup() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZBufferTriedronSetup__SWIG_6(swigCPtr);
  }

  /// <summary>
  /// Five `TriedronDisplay` overloads follow the same trailing-drop pattern. The position, the
  /// colour and the visualization mode are cast to `int`; `theScale` passes as a double.
  /// </summary>
  public void TriedronDisplay(Aspect.Aspect_TypeOfTriedronPosition thePosition, Quantity.Quantity_NameOfColor theColor, double theScale, V3d_TypeOfVisualization theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_0(swigCPtr, (int)thePosition, (int)theColor, theScale, (int)theMode);
  }

  public void TriedronDisplay(Aspect.Aspect_TypeOfTriedronPosition thePosition, Quantity.Quantity_NameOfColor theColor, double theScale) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_1(swigCPtr, (int)thePosition, (int)theColor, theScale);
  }

  public void TriedronDisplay(Aspect.Aspect_TypeOfTriedronPosition thePosition, Quantity.Quantity_NameOfColor theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_2(swigCPtr, (int)thePosition, (int)theColor);
  }

  public void TriedronDisplay(Aspect.Aspect_TypeOfTriedronPosition thePosition) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_3(swigCPtr, (int)thePosition);
  }

  public void TriedronDisplay() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronDisplay__SWIG_4(swigCPtr);
  }

  public void TriedronErase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_TriedronErase(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper gets `false` as its ownership flag. With the `Dispose` pattern shown
  /// above, a non-owning wrapper never calls the native delete, so this object remains owned
  /// natively.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron GetGraduatedTrihedron() {
    SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron ret = new SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron(SWIG.OCCwrapCSharpPINVOKE.V3d_View_GetGraduatedTrihedron(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Takes the wrapper's handle through its own `getCPtr`, not the transient one, and checks for a
  /// pending native exception afterwards.
  /// </summary>
  public void GraduatedTrihedronDisplay(SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron theTrihedronData) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_GraduatedTrihedronDisplay(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron.getCPtr(theTrihedronData));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GraduatedTrihedronErase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_GraduatedTrihedronErase(swigCPtr);
  }

  public void SetFront() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFront(swigCPtr);
  }

  /// <summary>
  /// Ten `Rotate` overloads fall into four shapes: three angles, three angles with a centre point,
  /// an axis enum with an angle (with or without a centre), and a single angle. Each shape comes
  /// with or without `Start`, and each arity calls its own native variant.
  /// </summary>
  public void Rotate(double Ax, double Ay, double Az, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_0(swigCPtr, Ax, Ay, Az, Start);
  }

  public void Rotate(double Ax, double Ay, double Az) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_1(swigCPtr, Ax, Ay, Az);
  }

  public void Rotate(double Ax, double Ay, double Az, double X, double Y, double Z, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_2(swigCPtr, Ax, Ay, Az, X, Y, Z, Start);
  }

  public void Rotate(double Ax, double Ay, double Az, double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_3(swigCPtr, Ax, Ay, Az, X, Y, Z);
  }

  public void Rotate(V3d_TypeOfAxe Axe, double Angle, double X, double Y, double Z, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_4(swigCPtr, (int)Axe, Angle, X, Y, Z, Start);
  }

  public void Rotate(V3d_TypeOfAxe Axe, double Angle, double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_5(swigCPtr, (int)Axe, Angle, X, Y, Z);
  }

  public void Rotate(V3d_TypeOfAxe Axe, double Angle, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_6(swigCPtr, (int)Axe, Angle, Start);
  }

  public void Rotate(V3d_TypeOfAxe Axe, double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_7(swigCPtr, (int)Axe, Angle);
  }

  public void Rotate(double Angle, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_8(swigCPtr, Angle, Start);
  }

  public void Rotate(double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotate__SWIG_9(swigCPtr, Angle);
  }

  /// <summary>
  /// Six `Move` overloads in three shapes: three deltas, an axis enum with a length, or a length
  /// alone. Each shape comes with or without `Start`.
  /// </summary>
  public void Move(double Dx, double Dy, double Dz, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_0(swigCPtr, Dx, Dy, Dz, Start);
  }

  public void Move(double Dx, double Dy, double Dz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_1(swigCPtr, Dx, Dy, Dz);
  }

  public void Move(V3d_TypeOfAxe Axe, double Length, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_2(swigCPtr, (int)Axe, Length, Start);
  }

  public void Move(V3d_TypeOfAxe Axe, double Length) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_3(swigCPtr, (int)Axe, Length);
  }

  public void Move(double Length, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_4(swigCPtr, Length, Start);
  }

  public void Move(double Length) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Move__SWIG_5(swigCPtr, Length);
  }

  /// <summary>
  /// `Translate` repeats the `Move` overload shapes one for one, each forwarding to its own native
  /// entry point.
  /// </summary>
  public void Translate(double Dx, double Dy, double Dz, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_0(swigCPtr, Dx, Dy, Dz, Start);
  }

  public void Translate(double Dx, double Dy, double Dz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_1(swigCPtr, Dx, Dy, Dz);
  }

  public void Translate(V3d_TypeOfAxe Axe, double Length, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_2(swigCPtr, (int)Axe, Length, Start);
  }

  public void Translate(V3d_TypeOfAxe Axe, double Length) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_3(swigCPtr, (int)Axe, Length);
  }

  public void Translate(double Length, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_4(swigCPtr, Length, Start);
  }

  public void Translate(double Length) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Translate__SWIG_5(swigCPtr, Length);
  }

  /// <summary>
  /// Pixel coordinates cross as integers. The two-argument form calls a native overload that gets
  /// no zoom factor from C#.
  /// </summary>
  public void Place(int theXp, int theYp, double theZoomFactor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Place__SWIG_0(swigCPtr, theXp, theYp, theZoomFactor);
  }

  public void Place(int theXp, int theYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Place__SWIG_1(swigCPtr, theXp, theYp);
  }

  /// <summary>
  /// Six `Turn` overloads with the same three shapes and optional `Start` flag as `Move`.
  /// </summary>
  public void Turn(double Ax, double Ay, double Az, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_0(swigCPtr, Ax, Ay, Az, Start);
  }

  public void Turn(double Ax, double Ay, double Az) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_1(swigCPtr, Ax, Ay, Az);
  }

  public void Turn(V3d_TypeOfAxe Axe, double Angle, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_2(swigCPtr, (int)Axe, Angle, Start);
  }

  public void Turn(V3d_TypeOfAxe Axe, double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_3(swigCPtr, (int)Axe, Angle);
  }

  public void Turn(double Angle, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_4(swigCPtr, Angle, Start);
  }

  public void Turn(double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Turn__SWIG_5(swigCPtr, Angle);
  }

  public void SetTwist(double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetTwist(swigCPtr, Angle);
  }

  /// <summary>
  /// `SetEye`, `SetDepth`, `SetProj`, `SetAt` and `SetUp` each forward their raw values or
  /// orientation enum. None of them validates a zero vector or a coincident point in C#.
  /// </summary>
  public void SetEye(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetEye(swigCPtr, X, Y, Z);
  }

  public void SetDepth(double Depth) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetDepth(swigCPtr, Depth);
  }

  public void SetProj(double Vx, double Vy, double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetProj__SWIG_0(swigCPtr, Vx, Vy, Vz);
  }

  /// <summary>
  /// Orientation overloads send the enum integer in place of three vector components, through a
  /// separate native entry point.
  /// </summary>
  public void SetProj(V3d_TypeOfOrientation Orientation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetProj__SWIG_1(swigCPtr, (int)Orientation);
  }

  public void SetAt(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAt(swigCPtr, X, Y, Z);
  }

  public void SetUp(double Vx, double Vy, double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetUp__SWIG_0(swigCPtr, Vx, Vy, Vz);
  }

  public void SetUp(V3d_TypeOfOrientation Orientation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetUp__SWIG_1(swigCPtr, (int)Orientation);
  }

  /// <summary>
  /// `SetViewOrientationDefault` and `ResetViewOrientation` take no arguments; any saved
  /// orientation they use is held natively.
  /// </summary>
  public void SetViewOrientationDefault() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetViewOrientationDefault(swigCPtr);
  }

  public void ResetViewOrientation() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ResetViewOrientation(swigCPtr);
  }

  /// <summary>
  /// Takes view-space offsets as doubles, unlike `Pan`, which takes pixel offsets as integers.
  /// There are three arities, dropping `theToStart` and then `theZoomFactor`.
  /// </summary>
  public void Panning(double theDXv, double theDYv, double theZoomFactor, bool theToStart) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_0(swigCPtr, theDXv, theDYv, theZoomFactor, theToStart);
  }

  public void Panning(double theDXv, double theDYv, double theZoomFactor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_1(swigCPtr, theDXv, theDYv, theZoomFactor);
  }

  public void Panning(double theDXv, double theDYv) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Panning__SWIG_2(swigCPtr, theDXv, theDYv);
  }

  /// <summary>
  /// `SetCenter` takes pixel integers, while `SetSize`, `SetZSize` and `SetScale` take doubles; all
  /// are forwarded without checks.
  /// </summary>
  public void SetCenter(int theXp, int theYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetCenter(swigCPtr, theXp, theYp);
  }

  public void SetSize(double theSize) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetSize(swigCPtr, theSize);
  }

  public void SetZSize(double SetZSize) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZSize(swigCPtr, SetZSize);
  }

  /// <summary>
  /// With `Start` it calls the first native variant; without it, the second.
  /// </summary>
  public void SetZoom(double Coef, bool Start) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZoom__SWIG_0(swigCPtr, Coef, Start);
  }

  public void SetZoom(double Coef) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetZoom__SWIG_1(swigCPtr, Coef);
  }

  public void SetScale(double Coef) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetScale(swigCPtr, Coef);
  }

  /// <summary>
  /// The three scale factors are forwarded as given, with no check for zero or negative values in
  /// C#.
  /// </summary>
  public void SetAxialScale(double Sx, double Sy, double Sz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetAxialScale(swigCPtr, Sx, Sy, Sz);
  }

  /// <summary>
  /// Overload resolution matters here. `FitAll(null)` can only bind to the `Bnd_Box` overload,
  /// because null does not convert to a double. `FitAll(0.01)` binds to the margin-only overload.
  /// </summary>
  public void FitAll(double theMargin, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_0(swigCPtr, theMargin, theToUpdate);
  }

  public void FitAll(double theMargin) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_1(swigCPtr, theMargin);
  }

  public void FitAll() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Box-based overloads pass the box handle from `Bnd_Box.getCPtr` and check for a pending
  /// exception. The margin-only overloads above do not check.
  /// </summary>
  public void FitAll(Bnd.Bnd_Box theBox, double theMargin, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_3(swigCPtr, Bnd.Bnd_Box.getCPtr(theBox), theMargin, theToUpdate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FitAll(Bnd.Bnd_Box theBox, double theMargin) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_4(swigCPtr, Bnd.Bnd_Box.getCPtr(theBox), theMargin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FitAll(Bnd.Bnd_Box theBox) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_5(swigCPtr, Bnd.Bnd_Box.getCPtr(theBox));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three `DepthFitAll` arities; omitted `Aspect` and `Margin` values are chosen by the native
  /// overloads.
  /// </summary>
  public void DepthFitAll(double Aspect, double Margin) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_0(swigCPtr, Aspect, Margin);
  }

  public void DepthFitAll(double Aspect) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_1(swigCPtr, Aspect);
  }

  public void DepthFitAll() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_DepthFitAll__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Four doubles select this overload even when given integer literals: `FitAll(0, 0, 10, 10)`
  /// converts each int to double, because no four-integer `FitAll` exists. The pixel-based version
  /// is `WindowFit`.
  /// </summary>
  public void FitAll(double theMinXv, double theMinYv, double theMaxXv, double theMaxYv) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_6(swigCPtr, theMinXv, theMinYv, theMaxXv, theMaxYv);
  }

  /// <summary>
  /// Corner pixels are forwarded as given; C# does not check that the minimum is below the maximum.
  /// </summary>
  public void WindowFit(int theMinXp, int theMinYp, int theMaxXp, int theMaxYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_WindowFit(swigCPtr, theMinXp, theMinYp, theMaxXp, theMaxYp);
  }

  public void SetViewMappingDefault() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetViewMappingDefault(swigCPtr);
  }

  public void ResetViewMapping() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ResetViewMapping(swigCPtr);
  }

  /// <summary>
  /// With `theToUpdate` it calls the first native variant; without it, the second.
  /// </summary>
  public void Reset(bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Reset__SWIG_0(swigCPtr, theToUpdate);
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Reset__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// `Convert` is overloaded on the argument's static type. `Convert(5)` calls this int-to-double
  /// form, and `Convert(5.0)` calls the double-to-int form below. Passing a double variable where
  /// pixels were meant silently picks the other direction.
  /// </summary>
  public double Convert(int Vp) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_0(swigCPtr, Vp);
    return ret;
  }

  /// <summary>
  /// The native call writes the results into `Xv` and `Yv` through the `ref` parameters, then a
  /// pending exception is checked. If that throws, the caller's variables may already hold the new
  /// values.
  /// </summary>
  public void Convert(int Xp, int Yp, ref double Xv, ref double Yv) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_1(swigCPtr, Xp, Yp, ref Xv, ref Yv);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Convert(double Vv) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_2(swigCPtr, Vv);
    return ret;
  }

  /// <summary>
  /// Reverse of the overload above: view coordinates in, pixel integers written back through `ref`.
  /// </summary>
  public void Convert(double Xv, double Yv, ref int Xp, ref int Yp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_3(swigCPtr, Xv, Yv, ref Xp, ref Yp);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps a pixel to three model coordinates written back through `ref`. A pixel-plus-direction
  /// variant is `ConvertWithProj`.
  /// </summary>
  public void Convert(int Xp, int Yp, ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_4(swigCPtr, Xp, Yp, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes six values back: a point (`X`,`Y`,`Z`) and a direction (`Vx`,`Vy`,`Vz`), all through
  /// `ref`.
  /// </summary>
  public void ConvertWithProj(int Xp, int Yp, ref double X, ref double Y, ref double Z, ref double Vx, ref double Vy, ref double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertWithProj(swigCPtr, Xp, Yp, ref X, ref Y, ref Z, ref Vx, ref Vy, ref Vz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two `ConvertToGrid` overloads: from a pixel, or from a 3D point. Both write three grid
  /// coordinates back through `ref`.
  /// </summary>
  public void ConvertToGrid(int Xp, int Yp, ref double Xg, ref double Yg, ref double Zg) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertToGrid__SWIG_0(swigCPtr, Xp, Yp, ref Xg, ref Yg, ref Zg);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ConvertToGrid(double X, double Y, double Z, ref double Xg, ref double Yg, ref double Zg) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ConvertToGrid__SWIG_1(swigCPtr, X, Y, Z, ref Xg, ref Yg, ref Zg);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point to pixel with integer outputs. `Project` below takes the same inputs but writes doubles,
  /// so it keeps fractional positions.
  /// </summary>
  public void Convert(double X, double Y, double Z, ref int Xp, ref int Yp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Convert__SWIG_5(swigCPtr, X, Y, Z, ref Xp, ref Yp);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(double theX, double theY, double theZ, ref double theXp, ref double theYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Project__SWIG_0(swigCPtr, theX, theY, theZ, ref theXp, ref theYp);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three-output `Project` also writes back `theZp`; the two-output form does not give a
  /// depth.
  /// </summary>
  public void Project(double theX, double theY, double theZ, ref double theXp, ref double theYp, ref double theZp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Project__SWIG_1(swigCPtr, theX, theY, theZ, ref theXp, ref theYp, ref theZp);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills `V1`..`V3` through `ref` in the system chosen by `Type`. The no-argument overload below
  /// instead returns a colour object.
  /// </summary>
  public void BackgroundColor(Quantity.Quantity_TypeOfColor Type, ref double V1, ref double V2, ref double V3) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackgroundColor__SWIG_0(swigCPtr, (int)Type, ref V1, ref V2, ref V3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color BackgroundColor() {
    // The returned colour wrapper is created with ownership `true`, and a new one is made on every
    // call.
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackgroundColor__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The `ref` keyword does not change what is sent: only the two colours' current native handles
  /// cross, so the caller must pass existing instances for the native side to fill.
  /// </summary>
  public void GradientBackgroundColors(ref Quantity.Quantity_Color theColor1, ref Quantity.Quantity_Color theColor2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_GradientBackgroundColors(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_GradientBackground GradientBackground() {
    // A fresh owning wrapper on each call, so two calls give two distinct C# objects.
    Aspect.Aspect_GradientBackground ret = new Aspect.Aspect_GradientBackground(SWIG.OCCwrapCSharpPINVOKE.V3d_View_GradientBackground(swigCPtr), true);
    return ret;
  }

  public double Scale() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Scale(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This `AxialScale` writes three factors back through `ref`. The int-and-axis overload further
  /// down changes scale from pixel deltas instead.
  /// </summary>
  public void AxialScale(ref double Sx, ref double Sy, ref double Sz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_AxialScale__SWIG_0(swigCPtr, ref Sx, ref Sy, ref Sz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height are written back through `ref`; nothing is returned.
  /// </summary>
  public void Size(ref double Width, ref double Height) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Size(swigCPtr, ref Width, ref Height);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ZSize() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// `Eye`, `FocalReferencePoint`, `Proj`, `At` and `Up` all write three doubles back through
  /// `ref`, and each checks for a pending native exception afterwards.
  /// </summary>
  public void Eye(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Eye(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FocalReferencePoint(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FocalReferencePoint(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pixel input, with six outputs written back: a point (`XP`..`ZP`) and a direction (`VX`..`VZ`).
  /// </summary>
  public void ProjReferenceAxe(int Xpix, int Ypix, ref double XP, ref double YP, ref double ZP, ref double VX, ref double VY, ref double VZ) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ProjReferenceAxe(swigCPtr, Xpix, Ypix, ref XP, ref YP, ref ZP, ref VX, ref VY, ref VZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Depth() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Depth(swigCPtr);
    return ret;
  }

  public void Proj(ref double Vx, ref double Vy, ref double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Proj(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void At(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_At(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Up(ref double Vx, ref double Vy, ref double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Up(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Twist() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Twist(swigCPtr);
    return ret;
  }

  public V3d_TypeOfShadingModel ShadingModel() {
    // The native integer is cast to the enum without a range check. An integer outside the defined
    // members still becomes an enum value in C#.
    V3d_TypeOfShadingModel ret = (V3d_TypeOfShadingModel)SWIG.OCCwrapCSharpPINVOKE.V3d_View_ShadingModel(swigCPtr);
    return ret;
  }

  public Graphic3d.Graphic3d_TextureEnv TextureEnv() {
    // A new owning wrapper is built around the returned pointer on every call.
    Graphic3d.Graphic3d_TextureEnv ret = new Graphic3d.Graphic3d_TextureEnv(SWIG.OCCwrapCSharpPINVOKE.V3d_View_TextureEnv(swigCPtr), true);
    return ret;
  }

  public V3d_TypeOfVisualization Visualization() {
    // Same unchecked integer-to-enum cast as `ShadingModel`.
    V3d_TypeOfVisualization ret = (V3d_TypeOfVisualization)SWIG.OCCwrapCSharpPINVOKE.V3d_View_Visualization(swigCPtr);
    return ret;
  }

  public bool IfMoreLights() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IfMoreLights(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_V3d_ListOfLightIterator ActiveLightIterator() {
    // The iterator wrapper is marked owning, unlike the camera and clip-plane wrappers lower down,
    // which are created non-owning.
    SWIG.SWIGTYPE_p_V3d_ListOfLightIterator ret = new SWIG.SWIGTYPE_p_V3d_ListOfLightIterator(SWIG.OCCwrapCSharpPINVOKE.V3d_View_ActiveLightIterator(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// `InitActiveLights`, `MoreActiveLights`, `NextActiveLights` and `ActiveLight` forward with no
  /// C# cursor. Any iteration position is kept inside the native view.
  /// </summary>
  public void InitActiveLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_InitActiveLights(swigCPtr);
  }

  public bool MoreActiveLights() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_MoreActiveLights(swigCPtr);
    return ret;
  }

  public void NextActiveLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_NextActiveLights(swigCPtr);
  }

  public V3d_Light ActiveLight() {
    // Each call wraps the returned pointer in a new owning `V3d_Light`.
    V3d_Light ret = new V3d_Light(SWIG.OCCwrapCSharpPINVOKE.V3d_View_ActiveLight(swigCPtr), true);
    return ret;
  }

  public int LightLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_LightLimit(swigCPtr);
    return ret;
  }

  public V3d_Viewer Viewer() {
    // Each call builds a distinct owning `V3d_Viewer` wrapper, so comparing two results by
    // reference gives false even for the same native viewer.
    V3d_Viewer ret = new V3d_Viewer(SWIG.OCCwrapCSharpPINVOKE.V3d_View_Viewer(swigCPtr), true);
    return ret;
  }

  public bool IfWindow() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IfWindow(swigCPtr);
    return ret;
  }

  public Aspect.Aspect_Window Window() {
    // Wraps whatever pointer the native call returns in a new owning `Aspect_Window`; `IfWindow`
    // is a separate query that this method does not consult.
    Aspect.Aspect_Window ret = new Aspect.Aspect_Window(SWIG.OCCwrapCSharpPINVOKE.V3d_View_Window(swigCPtr), true);
    return ret;
  }

  public V3d_TypeOfView Type() {
    V3d_TypeOfView ret = (V3d_TypeOfView)SWIG.OCCwrapCSharpPINVOKE.V3d_View_Type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three `Pan` arities take pixel deltas as integers; the two- and three-argument forms leave the
  /// omitted values to the native overloads.
  /// </summary>
  public void Pan(int theDXp, int theDYp, double theZoomFactor, bool theToStart) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_0(swigCPtr, theDXp, theDYp, theZoomFactor, theToStart);
  }

  public void Pan(int theDXp, int theDYp, double theZoomFactor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_1(swigCPtr, theDXp, theDYp, theZoomFactor);
  }

  public void Pan(int theDXp, int theDYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Pan__SWIG_2(swigCPtr, theDXp, theDYp);
  }

  public void Zoom(int theXp1, int theYp1, int theXp2, int theYp2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Zoom(swigCPtr, theXp1, theYp1, theXp2, theYp2);
  }

  /// <summary>
  /// `StartZoomAtPoint` and `ZoomAtPoint` keep no state in C#; anything the first records for the
  /// second is held natively.
  /// </summary>
  public void StartZoomAtPoint(int theXp, int theYp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartZoomAtPoint(swigCPtr, theXp, theYp);
  }

  public void ZoomAtPoint(int theMouseStartX, int theMouseStartY, int theMouseEndX, int theMouseEndY) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_ZoomAtPoint(swigCPtr, theMouseStartX, theMouseStartY, theMouseEndX, theMouseEndY);
  }

  /// <summary>
  /// The pixel-delta form of `AxialScale`; the axis enum crosses as an integer.
  /// </summary>
  public void AxialScale(int Dx, int Dy, V3d_TypeOfAxe Axis) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_AxialScale__SWIG_1(swigCPtr, Dx, Dy, (int)Axis);
  }

  /// <summary>
  /// `StartRotation` and `Rotation` share no C# state; the start position is passed to and kept by
  /// the native view.
  /// </summary>
  public void StartRotation(int X, int Y, double zRotationThreshold) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartRotation__SWIG_0(swigCPtr, X, Y, zRotationThreshold);
  }

  public void StartRotation(int X, int Y) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_StartRotation__SWIG_1(swigCPtr, X, Y);
  }

  public void Rotation(int X, int Y) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Rotation(swigCPtr, X, Y);
  }

  public void SetFocale(double Focale) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFocale(swigCPtr, Focale);
  }

  public double Focale() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Focale(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_CView View() {
    // Returns a new owning wrapper around the native handle pointer.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_CView ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_CView(SWIG.OCCwrapCSharpPINVOKE.V3d_View_View(swigCPtr), true);
    return ret;
  }

  public void SetComputedMode(bool theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetComputedMode(swigCPtr, theMode);
  }

  public bool ComputedMode() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ComputedMode(swigCPtr);
    return ret;
  }

  public void WindowFitAll(int Xmin, int Ymin, int Xmax, int Ymax) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_WindowFitAll(swigCPtr, Xmin, Ymin, Xmax, Ymax);
  }

  /// <summary>
  /// The plane uses `gp_Ax3.getCPtr` and the grid uses the transient `getCPtr`, so the grid crosses
  /// as a transient handle and the plane does not.
  /// </summary>
  public void SetGrid(gp.gp_Ax3 aPlane, Aspect.Aspect_Grid aGrid) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetGrid(swigCPtr, gp.gp_Ax3.getCPtr(aPlane), Standard.Standard_Transient.getCPtr(aGrid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGridActivity(bool aFlag) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetGridActivity(swigCPtr, aFlag);
  }

  /// <summary>
  /// Returns the native success flag. The buffer-type overload checks for a pending exception; the
  /// file-only overload does not.
  /// </summary>
  public bool Dump(string theFile, SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Dump__SWIG_0(swigCPtr, theFile, SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Dump(string theFile) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_Dump__SWIG_1(swigCPtr, theFile);
    return ret;
  }

  /// <summary>
  /// Five `ToPixMap` overloads. The first takes an options object; the others take width and
  /// height, then optionally a buffer type, an aspect flag and stereo options. Each checks for a
  /// pending exception before returning the native result.
  /// </summary>
  public bool ToPixMap(Image.Image_PixMap theImage, SWIG.SWIGTYPE_p_V3d_ImageDumpOptions theParams) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), SWIG.SWIGTYPE_p_V3d_ImageDumpOptions.getCPtr(theParams));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPixMap(Image.Image_PixMap theImage, int theWidth, int theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType, bool theToAdjustAspect, SWIG.SWIGTYPE_p_V3d_StereoDumpOptions theStereoOptions) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType), theToAdjustAspect, SWIG.SWIGTYPE_p_V3d_StereoDumpOptions.getCPtr(theStereoOptions));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPixMap(Image.Image_PixMap theImage, int theWidth, int theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType, bool theToAdjustAspect) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType), theToAdjustAspect);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPixMap(Image.Image_PixMap theImage, int theWidth, int theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight, SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToPixMap(Image.Image_PixMap theImage, int theWidth, int theHeight) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_ToPixMap__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(theImage), theWidth, theHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The no-argument overload lets the native side choose the model; `BackFacingModel` reads it
  /// back with an unchecked enum cast.
  /// </summary>
  public void SetBackFacingModel(V3d_TypeOfBackfacingModel theModel) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackFacingModel__SWIG_0(swigCPtr, (int)theModel);
  }

  public void SetBackFacingModel() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetBackFacingModel__SWIG_1(swigCPtr);
  }

  public V3d_TypeOfBackfacingModel BackFacingModel() {
    V3d_TypeOfBackfacingModel ret = (V3d_TypeOfBackfacingModel)SWIG.OCCwrapCSharpPINVOKE.V3d_View_BackFacingModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, like `RemoveClipPlane`, so subclasses may override it; the plane crosses as a
  /// transient handle.
  /// </summary>
  public virtual void AddClipPlane(Graphic3d.Graphic3d_ClipPlane thePlane) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_AddClipPlane(swigCPtr, Standard.Standard_Transient.getCPtr(thePlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveClipPlane(Graphic3d.Graphic3d_ClipPlane thePlane) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_RemoveClipPlane(swigCPtr, Standard.Standard_Transient.getCPtr(thePlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetClipPlanes(SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane thePlanes) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetClipPlanes(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane.getCPtr(thePlanes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane ClipPlanes() {
    // Returned with ownership `false`, so disposing this wrapper never frees the native sequence.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane(SWIG.OCCwrapCSharpPINVOKE.V3d_View_ClipPlanes(swigCPtr), false);
    return ret;
  }

  public int PlaneLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_PlaneLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The camera handle crosses through its own `getCPtr`; a pending native exception is thrown
  /// afterwards.
  /// </summary>
  public void SetCamera(SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera theCamera) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetCamera(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera.getCPtr(theCamera));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera Camera() {
    // `Camera` and `DefaultCamera` both return non-owning wrappers; the camera stays owned on the
    // native side.
    SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera(SWIG.OCCwrapCSharpPINVOKE.V3d_View_Camera(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera DefaultCamera() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_Camera(SWIG.OCCwrapCSharpPINVOKE.V3d_View_DefaultCamera(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Graphic3d_RenderingParams RenderingParams() {
    // `RenderingParams` and `ChangeRenderingParams` both build non-owning wrappers around the
    // pointers returned natively.
    SWIG.SWIGTYPE_p_Graphic3d_RenderingParams ret = new SWIG.SWIGTYPE_p_Graphic3d_RenderingParams(SWIG.OCCwrapCSharpPINVOKE.V3d_View_RenderingParams(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Graphic3d_RenderingParams ChangeRenderingParams() {
    SWIG.SWIGTYPE_p_Graphic3d_RenderingParams ret = new SWIG.SWIGTYPE_p_Graphic3d_RenderingParams(SWIG.OCCwrapCSharpPINVOKE.V3d_View_ChangeRenderingParams(swigCPtr), false);
    return ret;
  }

  public bool IsCullingEnabled() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_IsCullingEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// `SetFrustumCulling` writes the flag and `IsCullingEnabled` reads it, both from native state.
  /// </summary>
  public void SetFrustumCulling(bool theMode) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetFrustumCulling(swigCPtr, theMode);
  }

  /// <summary>
  /// The dictionary and the flags both cross as handles; the native call fills `theDict`, and a
  /// pending exception is checked afterwards.
  /// </summary>
  public void DiagnosticInformation(SWIG.SWIGTYPE_p_TColStd_IndexedDataMapOfStringString theDict, SWIG.SWIGTYPE_p_Graphic3d_DiagnosticInfo theFlags) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_DiagnosticInformation(swigCPtr, SWIG.SWIGTYPE_p_TColStd_IndexedDataMapOfStringString.getCPtr(theDict), SWIG.SWIGTYPE_p_Graphic3d_DiagnosticInfo.getCPtr(theFlags));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `new` hides the base class's static of the same name, so the result depends on the static type
  /// used in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.V3d_View_get_type_name();
    return ret;
  }

  public static V3d_View DownCast(Standard.Standard_Transient T) {
    // The result is always wrapped with ownership `true`, whatever pointer the native cast
    // returns. A pending exception is thrown only after that wrapper has been built.
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_View_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
