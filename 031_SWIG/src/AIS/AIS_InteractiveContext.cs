/*
 * Wraps one native interactive context in a managed class. Nearly every member passes the
 * context's native pointer to one static entry point of SWIG.OCCwrapCSharpPINVOKE. Wrapper
 * arguments go as their native pointers and enums as their int values, and the native result is
 * returned. Overloads with fewer parameters call separate numbered entry points instead of filling
 * in defaults in C#. After calls that pass a wrapped object, and a few others, a pending native
 * exception is rethrown as a managed one. Native objects that come back are wrapped in new
 * instances, most of which own their memory, and Dispose deletes the context's own native object
 * at most once.
 */
namespace AIS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native interactive context. The native pointer and the flag that says
/// whether this wrapper must delete it come from the Standard_Transient base and are used here as
/// swigCPtr and swigCMemOwn.
/// </summary>
public class AIS_InteractiveContext : Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer without creating anything. With cMemoryOwn true, Dispose
  /// deletes the native object; with false, its lifetime stays with whoever produced the pointer.
  /// The public constructor and DownCast both reach this with true.
  /// </summary>
  internal AIS_InteractiveContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native context at most once. After the first call the handle is zero, so later
  /// calls skip the native delete and only repeat the finalizer suppression and the base call.
  /// </summary>
  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls. Two threads therefore cannot
    // both see a non-zero owned handle and delete the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false just drops its
        // pointer in the next step.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. If that call throws, no later Dispose
          // tries to delete the same object again, even though the handle has not yet been zeroed.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AIS_InteractiveContext(swigCPtr);
        }
        // After this, any method called on the disposed wrapper hands the native side a zero
        // pointer rather than the address of a deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // By now the native object is deleted or was never owned, so a finalizer would have nothing
      // left to release.
      global::System.GC.SuppressFinalize(this);
      // Runs while the lock is still held, after this class has already zeroed its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base type's method of the same name;
  /// Standard_Transient.get_type_name() still reaches the base version. No instance is needed, so
  /// no native pointer is passed.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_get_type_name();
    return ret;
  }

  /// <summary>
  /// Creates a native context bound to MainViewer and chains to the internal constructor with
  /// ownership true, so disposing this wrapper deletes that context. Only the viewer's native
  /// pointer is passed; no managed reference to MainViewer is kept here.
  /// </summary>
  public AIS_InteractiveContext(V3d.V3d_Viewer MainViewer) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_InteractiveContext(V3d.V3d_Viewer.getCPtr(MainViewer)), true) {
    // This check runs after the chained constructor has already stored the pointer. A pending
    // native failure therefore throws out of a partly built wrapper that the caller never
    // receives.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a context-wide flag. Only the context pointer and a bool cross the boundary, and no
  /// pending-exception check follows.
  /// </summary>
  public void SetAutoActivateSelection(bool Auto) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAutoActivateSelection(swigCPtr, Auto);
  }

  /// <summary>
  /// Reads back the flag that SetAutoActivateSelection stores; the value lives only on the native
  /// side.
  /// </summary>
  public bool GetAutoActivateSelection() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GetAutoActivateSelection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The updateviewer flag is forwarded unchanged. The overload below omits it and leaves that
  /// choice to its own native entry point.
  /// </summary>
  public void Display(AIS_InteractiveObject anIobj, bool updateviewer) {
    // AIS_InteractiveObject.getCPtr turns the managed wrapper into the native pointer; the context
    // does not keep the managed object alive.
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same object, no viewer flag; __SWIG_1 is a separate native entry point, not a C# default
  /// value.
  /// </summary>
  public void Display(AIS_InteractiveObject anIobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The fullest Display overload. theDispStatus crosses as its int value, so AIS_DisplayStatus
  /// members must keep the numbering the native side expects.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer, bool theToAllowDecomposition, AIS_DisplayStatus theDispStatus) {
    // All six values go through in declaration order; theDispMode and theSelectionMode are plain
    // ints with no range check on the managed side.
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer, theToAllowDecomposition, (int)theDispStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theDispStatus and calls __SWIG_3, which decides the status itself.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer, bool theToAllowDecomposition) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_3(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer, theToAllowDecomposition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the decomposition flag as well, so only display mode, selection mode and the update flag
  /// are sent.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode, bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_4(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theDispMode, theSelectionMode, theToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest mode-taking overload: only the two mode numbers accompany the object.
  /// </summary>
  public void Display(AIS_InteractiveObject theIObj, int theDispMode, int theSelectionMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_5(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theDispMode, theSelectionMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Load takes the object with a selection mode and a decomposition flag, but no display mode or
  /// viewer update flag.
  /// </summary>
  public void Load(AIS_InteractiveObject aniobj, int SelectionMode, bool AllowDecomp) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), SelectionMode, AllowDecomp);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits AllowDecomp and calls a different native entry point.
  /// </summary>
  public void Load(AIS_InteractiveObject aniobj, int SelectionMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), SelectionMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the object is passed; every other Load setting comes from the __SWIG_2 entry point.
  /// </summary>
  public void Load(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Load__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Erase acts on one object. The update flag travels with it so the caller can batch several
  /// erases before one redraw.
  /// </summary>
  public void Erase(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Erase__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Erase without the update flag, delegated to __SWIG_1.
  /// </summary>
  public void Erase(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Erase__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the whole context, so only the context pointer and the flag cross the boundary, and no
  /// pending-exception check follows.
  /// </summary>
  public void EraseAll(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseAll__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// Context-wide EraseAll without the flag.
  /// </summary>
  public void EraseAll() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseAll__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// DisplayAll takes no object list; which objects it affects is decided entirely by native state.
  /// </summary>
  public void DisplayAll(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayAll__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// DisplayAll without an update flag.
  /// </summary>
  public void DisplayAll() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayAll__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Works on the native selection rather than on a passed object, so it needs nothing but the
  /// context pointer and the flag.
  /// </summary>
  public void EraseSelected(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseSelected__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// EraseSelected with the flag left to the native entry point.
  /// </summary>
  public void EraseSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EraseSelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// DisplaySelected mirrors EraseSelected: no object is passed and no pending-exception check
  /// follows.
  /// </summary>
  public void DisplaySelected(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplaySelected__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// DisplaySelected without the update flag.
  /// </summary>
  public void DisplaySelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplaySelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool only after the pending-exception check, so a native failure surfaces
  /// as a throw rather than as a false result. InWhichLocal is passed as an int without checking.
  /// </summary>
  public bool KeepTemporary(AIS_InteractiveObject anIObj, int InWhichLocal) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_KeepTemporary__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIObj), InWhichLocal);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// KeepTemporary without a local context index; __SWIG_1 chooses it.
  /// </summary>
  public bool KeepTemporary(AIS_InteractiveObject anIObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_KeepTemporary__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aMode is the display mode number whose presentation is cleared, passed through as is.
  /// </summary>
  public void ClearPrs(AIS_InteractiveObject aniobj, int aMode, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearPrs__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aMode, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClearPrs without the update flag.
  /// </summary>
  public void ClearPrs(AIS_InteractiveObject aniobj, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearPrs__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClearPrs with only the object; mode and update choice come from __SWIG_2.
  /// </summary>
  public void ClearPrs(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearPrs__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove takes the object pointer and update flag.
  /// </summary>
  public void Remove(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Remove__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove without the update flag.
  /// </summary>
  public void Remove(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Remove__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RemoveAll is context-wide, so no wrapped argument is passed and no pending-exception check
  /// follows the call.
  /// </summary>
  public void RemoveAll(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveAll__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// RemoveAll without the flag.
  /// </summary>
  public void RemoveAll() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveAll__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The style is passed by native pointer only. Changing the managed style object afterwards
  /// affects the context only insofar as the native side still refers to that same native style.
  /// </summary>
  public void HilightWithColor(AIS_InteractiveObject theObj, Graphic3d.Graphic3d_HighlightStyle theStyle, bool theIsToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightWithColor__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObj), Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle), theIsToUpdate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HilightWithColor without theIsToUpdate.
  /// </summary>
  public void HilightWithColor(AIS_InteractiveObject theObj, Graphic3d.Graphic3d_HighlightStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightWithColor__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObj), Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unhilight is the counterpart of HilightWithColor for one object.
  /// </summary>
  public void Unhilight(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Unhilight__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unhilight without the update flag.
  /// </summary>
  public void Unhilight(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Unhilight__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aPriority is passed unchecked; DisplayPriority reads the stored value back.
  /// </summary>
  public void SetDisplayPriority(AIS_InteractiveObject anIobj, int aPriority) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayPriority(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), aPriority);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLayerId is a raw layer number; the wrapper has no enum or validation for it.
  /// </summary>
  public void SetZLayer(AIS_InteractiveObject theIObj, int theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetZLayer(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theLayerId);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the layer number as an int, the same kind of value SetZLayer accepts, and only after
  /// the pending-exception check.
  /// </summary>
  public int GetZLayer(AIS_InteractiveObject theIObj) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_GetZLayer(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// allmodes is forwarded as a separate bool next to updateviewer; both are passed positionally,
  /// so their order in the call must match the native signature.
  /// </summary>
  public void Redisplay(AIS_InteractiveObject aniobj, bool updateviewer, bool allmodes) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer, allmodes);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Redisplay without allmodes.
  /// </summary>
  public void Redisplay(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Redisplay with only the object.
  /// </summary>
  public void Redisplay(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selects objects by kind, cast to int, plus a Signature number rather than by object. No
  /// wrapped argument is passed and no pending-exception check follows.
  /// </summary>
  public void Redisplay(AIS_KindOfInteractive aTypeOfObject, int Signature, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_3(swigCPtr, (int)aTypeOfObject, Signature, updateviewer);
  }

  /// <summary>
  /// Kind-and-signature Redisplay without the update flag.
  /// </summary>
  public void Redisplay(AIS_KindOfInteractive aTypeOfObject, int Signature) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_4(swigCPtr, (int)aTypeOfObject, Signature);
  }

  /// <summary>
  /// Kind-only Redisplay; the signature filter is left to __SWIG_5.
  /// </summary>
  public void Redisplay(AIS_KindOfInteractive aTypeOfObject) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Redisplay__SWIG_5(swigCPtr, (int)aTypeOfObject);
  }

  /// <summary>
  /// Same argument shape as Redisplay, but delegated to a separate native entry point,
  /// RecomputePrsOnly.
  /// </summary>
  public void RecomputePrsOnly(AIS_InteractiveObject anIobj, bool updateviewer, bool allmodes) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputePrsOnly__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), updateviewer, allmodes);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RecomputePrsOnly without allmodes.
  /// </summary>
  public void RecomputePrsOnly(AIS_InteractiveObject anIobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputePrsOnly__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RecomputePrsOnly with only the object.
  /// </summary>
  public void RecomputePrsOnly(AIS_InteractiveObject anIobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputePrsOnly__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has a single form, with no update flag, unlike RecomputePrsOnly.
  /// </summary>
  public void RecomputeSelectionOnly(AIS_InteractiveObject anIObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RecomputeSelectionOnly(swigCPtr, AIS_InteractiveObject.getCPtr(anIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Update takes the object and a viewer-update flag.
  /// </summary>
  public void Update(AIS_InteractiveObject theIObj, bool theUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Update__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), theUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Update without the flag.
  /// </summary>
  public void Update(AIS_InteractiveObject theIObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Update__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object display mode: aMode is an int mode number. The context-wide SetDisplayMode further
  /// down takes no object.
  /// </summary>
  public void SetDisplayMode(AIS_InteractiveObject aniobj, int aMode, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aMode, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object SetDisplayMode without the update flag.
  /// </summary>
  public void SetDisplayMode(AIS_InteractiveObject aniobj, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetDisplayMode undoes the per-object setting; its argument shape matches Erase.
  /// </summary>
  public void UnsetDisplayMode(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetDisplayMode__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetDisplayMode without the flag.
  /// </summary>
  public void UnsetDisplayMode(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetDisplayMode__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pixel tolerance is a context-wide int, sent without range checking.
  /// </summary>
  public void SetPixelTolerance(int aPrecision) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPixelTolerance__SWIG_0(swigCPtr, aPrecision);
  }

  /// <summary>
  /// The argument-free overload lets the native __SWIG_1 entry point choose the tolerance.
  /// </summary>
  public void SetPixelTolerance() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPixelTolerance__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the tolerance back as an int; no pending-exception check follows.
  /// </summary>
  public int PixelTolerance() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PixelTolerance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theMode picks the selection mode and theNewSensitivity its new value. Both are ints passed
  /// positionally, so swapping them would silently compile.
  /// </summary>
  public void SetSelectionSensitivity(AIS_InteractiveObject theObject, int theMode, int theNewSensitivity) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionSensitivity(swigCPtr, AIS_InteractiveObject.getCPtr(theObject), theMode, theNewSensitivity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The location is passed by native pointer; the caller's TopLoc_Location wrapper keeps its own
  /// ownership.
  /// </summary>
  public void SetLocation(AIS_InteractiveObject aniobj, TopLoc.TopLoc_Location aLocation) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetLocation(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), TopLoc.TopLoc_Location.getCPtr(aLocation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ResetLocation takes only the object.
  /// </summary>
  public void ResetLocation(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ResetLocation(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool after the pending-exception check.
  /// </summary>
  public bool HasLocation(AIS_InteractiveObject aniobj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasLocation(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native location with ownership true. Each call yields a new managed wrapper
  /// that deletes what its own call returned when disposed.
  /// </summary>
  public TopLoc.TopLoc_Location Location(AIS_InteractiveObject aniobj) {
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Location(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aModel crosses as its int value, so Aspect_TypeOfFacingModel's numbering must match the native
  /// enum.
  /// </summary>
  public void SetCurrentFacingModel(AIS_InteractiveObject aniobj, Aspect.Aspect_TypeOfFacingModel aModel) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentFacingModel__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), (int)aModel);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetCurrentFacingModel without a model; __SWIG_1 decides which model applies.
  /// </summary>
  public void SetCurrentFacingModel(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentFacingModel__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named-colour form: the Quantity_NameOfColor value is cast to int, while the overloads below
  /// pass a Quantity_Color object by pointer.
  /// </summary>
  public void SetColor(AIS_InteractiveObject aniobj, Quantity.Quantity_NameOfColor aColor, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetColor__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), (int)aColor, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named colour without the update flag.
  /// </summary>
  public void SetColor(AIS_InteractiveObject aniobj, Quantity.Quantity_NameOfColor aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetColor__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), (int)aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour given as an object: only its native pointer is passed.
  /// </summary>
  public void SetColor(AIS_InteractiveObject aniobj, Quantity.Quantity_Color aColor, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetColor__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), Quantity.Quantity_Color.getCPtr(aColor), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour object without the update flag.
  /// </summary>
  public void SetColor(AIS_InteractiveObject aniobj, Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetColor__SWIG_3(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetColor takes the object and the flag.
  /// </summary>
  public void UnsetColor(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetColor__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetColor without the flag.
  /// </summary>
  public void UnsetColor(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetColor__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, like the other SetWidth, both UnsetWidth overloads and Width. A subclass can
  /// therefore override these in managed code, but the override runs only when called through the
  /// managed wrapper.
  /// </summary>
  public virtual void SetWidth(AIS_InteractiveObject aniobj, double aValue, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetWidth__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aValue, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetWidth without the update flag.
  /// </summary>
  public virtual void SetWidth(AIS_InteractiveObject aniobj, double aValue) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetWidth__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aValue);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetWidth with the update flag; also virtual.
  /// </summary>
  public virtual void UnsetWidth(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetWidth__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetWidth without the flag.
  /// </summary>
  public virtual void UnsetWidth(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetWidth__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material name is cast to int, so Graphic3d_NameOfMaterial must keep the native numbering.
  /// </summary>
  public void SetMaterial(AIS_InteractiveObject aniobj, Graphic3d.Graphic3d_NameOfMaterial aName, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetMaterial__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), (int)aName, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetMaterial without the update flag.
  /// </summary>
  public void SetMaterial(AIS_InteractiveObject aniobj, Graphic3d.Graphic3d_NameOfMaterial aName) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetMaterial__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), (int)aName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetMaterial takes the object and flag.
  /// </summary>
  public void UnsetMaterial(AIS_InteractiveObject anObj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetMaterial__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetMaterial without the flag.
  /// </summary>
  public void UnsetMaterial(AIS_InteractiveObject anObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetMaterial__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aValue is a double passed unchecked; its allowed range is enforced, if at all, only on the
  /// native side.
  /// </summary>
  public void SetTransparency(AIS_InteractiveObject aniobj, double aValue, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransparency__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aValue, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetTransparency without the update flag.
  /// </summary>
  public void SetTransparency(AIS_InteractiveObject aniobj, double aValue) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransparency__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aValue);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the object is sent, so the transparency value itself is chosen by __SWIG_2.
  /// </summary>
  public void SetTransparency(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransparency__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetTransparency with the update flag.
  /// </summary>
  public void UnsetTransparency(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetTransparency__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetTransparency without the flag.
  /// </summary>
  public void UnsetTransparency(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetTransparency__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The drawer goes by native pointer, so later changes to that same native drawer may show up in
  /// the object's attributes.
  /// </summary>
  public void SetLocalAttributes(AIS_InteractiveObject aniobj, Prs3d.Prs3d_Drawer aDrawer, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetLocalAttributes__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), Prs3d.Prs3d_Drawer.getCPtr(aDrawer), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetLocalAttributes without the update flag.
  /// </summary>
  public void SetLocalAttributes(AIS_InteractiveObject aniobj, Prs3d.Prs3d_Drawer aDrawer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetLocalAttributes__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), Prs3d.Prs3d_Drawer.getCPtr(aDrawer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetLocalAttributes with the flag.
  /// </summary>
  public void UnsetLocalAttributes(AIS_InteractiveObject anObj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetLocalAttributes__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UnsetLocalAttributes without the flag.
  /// </summary>
  public void UnsetLocalAttributes(AIS_InteractiveObject anObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnsetLocalAttributes__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aFactor and aUnits are float, not double. A caller holding doubles must cast explicitly,
  /// because C# does not narrow implicitly.
  /// </summary>
  public void SetPolygonOffsets(AIS_InteractiveObject anObj, int aMode, float aFactor, float aUnits, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPolygonOffsets__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), aMode, aFactor, aUnits, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetPolygonOffsets without the update flag.
  /// </summary>
  public void SetPolygonOffsets(AIS_InteractiveObject anObj, int aMode, float aFactor, float aUnits) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPolygonOffsets__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), aMode, aFactor, aUnits);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops aUnits too.
  /// </summary>
  public void SetPolygonOffsets(AIS_InteractiveObject anObj, int aMode, float aFactor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPolygonOffsets__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), aMode, aFactor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the mode is given; factor and units come from __SWIG_3.
  /// </summary>
  public void SetPolygonOffsets(AIS_InteractiveObject anObj, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPolygonOffsets__SWIG_3(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether offsets are set for the object, after the pending-exception check.
  /// </summary>
  public bool HasPolygonOffsets(AIS_InteractiveObject anObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasPolygonOffsets(swigCPtr, AIS_InteractiveObject.getCPtr(anObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three values come back through ref arguments rather than a return value. Callers must pass
  /// initialized variables, as C# requires for ref.
  /// </summary>
  public void PolygonOffsets(AIS_InteractiveObject anObj, ref int aMode, ref float aFactor, ref float aUnits) {
    // The ref arguments are marshalled by reference, so the native call can write mode, factor and
    // units directly into the caller's variables.
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PolygonOffsets(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), ref aMode, ref aFactor, ref aUnits);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Trihedron size is context-wide; no object is passed and no pending-exception check follows.
  /// </summary>
  public void SetTrihedronSize(double aSize, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTrihedronSize__SWIG_0(swigCPtr, aSize, updateviewer);
  }

  /// <summary>
  /// SetTrihedronSize without the update flag.
  /// </summary>
  public void SetTrihedronSize(double aSize) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTrihedronSize__SWIG_1(swigCPtr, aSize);
  }

  /// <summary>
  /// Reads back the context-wide trihedron size as a double.
  /// </summary>
  public double TrihedronSize() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_TrihedronSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// X and Y sizes are separate doubles. The single-size overloads below send one value and let the
  /// native side apply it.
  /// </summary>
  public void SetPlaneSize(double aSizeX, double aSizeY, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_0(swigCPtr, aSizeX, aSizeY, updateviewer);
  }

  /// <summary>
  /// Two-size SetPlaneSize without the flag.
  /// </summary>
  public void SetPlaneSize(double aSizeX, double aSizeY) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_1(swigCPtr, aSizeX, aSizeY);
  }

  /// <summary>
  /// One size for both axes, with the update flag.
  /// </summary>
  public void SetPlaneSize(double aSize, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_2(swigCPtr, aSize, updateviewer);
  }

  /// <summary>
  /// One size, no update flag.
  /// </summary>
  public void SetPlaneSize(double aSize) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPlaneSize__SWIG_3(swigCPtr, aSize);
  }

  /// <summary>
  /// The two sizes come back through ref doubles, while the bool is returned after the
  /// pending-exception check.
  /// </summary>
  public bool PlaneSize(ref double XSize, ref double YSize) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PlaneSize(swigCPtr, ref XSize, ref YSize);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to AIS_DisplayStatus without range checking. An unexpected native
  /// value becomes an unnamed enum value rather than an error.
  /// </summary>
  public AIS_DisplayStatus DisplayStatus(AIS_InteractiveObject anIobj) {
    AIS_DisplayStatus ret = (AIS_DisplayStatus)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayStatus(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks about the object as a whole; the overload below adds a display mode.
  /// </summary>
  public bool IsDisplayed(AIS_InteractiveObject anIobj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsDisplayed__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aMode narrows the question to one display mode.
  /// </summary>
  public bool IsDisplayed(AIS_InteractiveObject aniobj, int aMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsDisplayed__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks by interactive object; the next overload asks by selection owner.
  /// </summary>
  public bool IsHilighted(AIS_InteractiveObject theObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsHilighted__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owner form: takes a SelectMgr_EntityOwner pointer instead of an object.
  /// </summary>
  public bool IsHilighted(SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsHilighted__SWIG_1(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theStyle goes as a native pointer, not by ref. Anything the native call writes reaches the
  /// caller only through that existing style object, so the caller must supply one.
  /// </summary>
  public bool HighlightStyle(AIS_InteractiveObject theObj, Graphic3d.Graphic3d_HighlightStyle theStyle) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObj), Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, keyed by selection owner.
  /// </summary>
  public bool HighlightStyle(SelectMgr.SelectMgr_EntityOwner theOwner, Graphic3d.Graphic3d_HighlightStyle theStyle) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_1(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwner), Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the priority set by SetDisplayPriority, after the exception check.
  /// </summary>
  public int DisplayPriority(AIS_InteractiveObject anIobj) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayPriority(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasColor returns the native bool after the exception check.
  /// </summary>
  public bool HasColor(AIS_InteractiveObject aniobj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasColor(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a named colour by casting the native int to Quantity_NameOfColor, unchecked.
  /// </summary>
  public Quantity.Quantity_NameOfColor Color(AIS_InteractiveObject aniobj) {
    Quantity.Quantity_NameOfColor ret = (Quantity.Quantity_NameOfColor)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Color__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// acolor is marked ref but never reassigned here. Only its native pointer is passed, so the
  /// result reaches the caller through the Quantity_Color object already passed in.
  /// </summary>
  public void Color(AIS_InteractiveObject aniobj, ref Quantity.Quantity_Color acolor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Color__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), Quantity.Quantity_Color.getCPtr(acolor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual reader for the width set by SetWidth.
  /// </summary>
  public virtual double Width(AIS_InteractiveObject aniobj) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Width(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Color above, astatus is ref but only its native pointer is used. The status text arrives
  /// through the TCollection_ExtendedString the caller passes in.
  /// </summary>
  public void Status(AIS_InteractiveObject anObj, ref TCollection.TCollection_ExtendedString astatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Status(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), TCollection.TCollection_ExtendedString.getCPtr(astatus));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform-persistence settings are passed by native pointer.
  /// </summary>
  public void SetTransformPersistence(AIS_InteractiveObject theObject, Graphic3d.Graphic3d_TransformPers theTrsfPers) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTransformPersistence(swigCPtr, AIS_InteractiveObject.getCPtr(theObject), Graphic3d.Graphic3d_TransformPers.getCPtr(theTrsfPers));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide redraw request with no arguments and no exception check.
  /// </summary>
  public void UpdateCurrentViewer() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateCurrentViewer(swigCPtr);
  }

  /// <summary>
  /// Context-wide display mode, unlike the per-object SetDisplayMode.
  /// </summary>
  public int DisplayMode() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The argument-free HighlightStyle returns the style itself, wrapped with ownership true. The
  /// bool-returning overloads above take an object or owner.
  /// </summary>
  public Graphic3d.Graphic3d_HighlightStyle HighlightStyle() {
    Graphic3d.Graphic3d_HighlightStyle ret = new Graphic3d.Graphic3d_HighlightStyle(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighlightStyle__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Replaces the context's highlight style by native pointer.
  /// </summary>
  public void SetHighlightStyle(Graphic3d.Graphic3d_HighlightStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHighlightStyle(swigCPtr, Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the selection style; repeated calls give separate
  /// wrappers.
  /// </summary>
  public Graphic3d.Graphic3d_HighlightStyle SelectionStyle() {
    Graphic3d.Graphic3d_HighlightStyle ret = new Graphic3d.Graphic3d_HighlightStyle(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectionStyle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Counterpart setter of SelectionStyle.
  /// </summary>
  public void SetSelectionStyle(Graphic3d.Graphic3d_HighlightStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectionStyle(swigCPtr, Graphic3d.Graphic3d_HighlightStyle.getCPtr(theStyle));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int to Quantity_NameOfColor without range checking.
  /// </summary>
  public Quantity.Quantity_NameOfColor PreSelectionColor() {
    Quantity.Quantity_NameOfColor ret = (Quantity.Quantity_NameOfColor)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PreSelectionColor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// DefaultColor uses the same unchecked enum cast.
  /// </summary>
  public Quantity.Quantity_NameOfColor DefaultColor() {
    Quantity.Quantity_NameOfColor ret = (Quantity.Quantity_NameOfColor)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DefaultColor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the colour as a new owning Quantity_Color wrapper.
  /// </summary>
  public Quantity.Quantity_Color SubIntensityColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the new sub-intensity colour by native pointer, then checks for a pending exception.
  /// </summary>
  public void SetSubIntensityColor(Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSubIntensityColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Preselection colour is set by name; the enum is cast to int and no exception check follows.
  /// </summary>
  public void SetPreselectionColor(Quantity.Quantity_NameOfColor aCol) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetPreselectionColor(swigCPtr, (int)aCol);
  }

  /// <summary>
  /// Context-wide display mode setter. It shares its name with the per-object form but takes no
  /// object, and no exception check follows.
  /// </summary>
  public void SetDisplayMode(int AMode, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_2(swigCPtr, AMode, updateviewer);
  }

  /// <summary>
  /// Context-wide SetDisplayMode without the update flag.
  /// </summary>
  public void SetDisplayMode(int AMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDisplayMode__SWIG_3(swigCPtr, AMode);
  }

  /// <summary>
  /// Per-object deviation coefficient; the context-wide SetDeviationCoefficient(double) takes no
  /// object.
  /// </summary>
  public void SetDeviationCoefficient(AIS_InteractiveObject aniobj, double aCoefficient, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationCoefficient__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aCoefficient, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object coefficient without the update flag.
  /// </summary>
  public void SetDeviationCoefficient(AIS_InteractiveObject aniobj, double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationCoefficient__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aCoefficient);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object deviation angle, passed as a double.
  /// </summary>
  public void SetDeviationAngle(AIS_InteractiveObject aniobj, double anAngle, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationAngle__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object angle without the update flag.
  /// </summary>
  public void SetDeviationAngle(AIS_InteractiveObject aniobj, double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationAngle__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets angle and deviation together for the object from the single anAngle value.
  /// </summary>
  public void SetAngleAndDeviation(AIS_InteractiveObject aniobj, double anAngle, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAngleAndDeviation__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetAngleAndDeviation without the flag.
  /// </summary>
  public void SetAngleAndDeviation(AIS_InteractiveObject aniobj, double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAngleAndDeviation__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HLR variant of the per-object deviation coefficient.
  /// </summary>
  public void SetHLRDeviationCoefficient(AIS_InteractiveObject aniobj, double aCoefficient, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRDeviationCoefficient__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aCoefficient, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HLR coefficient without the update flag.
  /// </summary>
  public void SetHLRDeviationCoefficient(AIS_InteractiveObject aniobj, double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRDeviationCoefficient__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), aCoefficient);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HLR variant of the per-object angle.
  /// </summary>
  public void SetHLRDeviationAngle(AIS_InteractiveObject aniobj, double anAngle, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRDeviationAngle__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HLR angle without the flag.
  /// </summary>
  public void SetHLRDeviationAngle(AIS_InteractiveObject aniobj, double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRDeviationAngle__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HLR form of SetAngleAndDeviation for one object.
  /// </summary>
  public void SetHLRAngleAndDeviation(AIS_InteractiveObject aniobj, double anAngle, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRAngleAndDeviation__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle, updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object HLR angle-and-deviation without the flag.
  /// </summary>
  public void SetHLRAngleAndDeviation(AIS_InteractiveObject aniobj, double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRAngleAndDeviation__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), anAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide coefficient: only the context pointer and value cross, and there is no exception
  /// check.
  /// </summary>
  public void SetDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationCoefficient__SWIG_2(swigCPtr, aCoefficient);
  }

  /// <summary>
  /// Reads the context-wide coefficient set just above.
  /// </summary>
  public double DeviationCoefficient() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DeviationCoefficient(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Context-wide deviation angle.
  /// </summary>
  public void SetDeviationAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetDeviationAngle__SWIG_2(swigCPtr, anAngle);
  }

  /// <summary>
  /// Reads the context-wide deviation angle.
  /// </summary>
  public double DeviationAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DeviationAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Context-wide HLR coefficient.
  /// </summary>
  public void SetHLRDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRDeviationCoefficient__SWIG_2(swigCPtr, aCoefficient);
  }

  /// <summary>
  /// Reads the context-wide HLR coefficient.
  /// </summary>
  public double HLRDeviationCoefficient() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HLRDeviationCoefficient(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Context-wide HLR angle. Note the name is SetHLRAngle, not SetHLRDeviationAngle like the
  /// per-object form.
  /// </summary>
  public void SetHLRAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRAngle(swigCPtr, anAngle);
  }

  /// <summary>
  /// Reads the value set by SetHLRAngle.
  /// </summary>
  public double HLRAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HLRAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Context-wide combined HLR setter from one angle.
  /// </summary>
  public void SetHLRAngleAndDeviation(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHLRAngleAndDeviation__SWIG_2(swigCPtr, anAngle);
  }

  /// <summary>
  /// Returns the hidden-line aspect wrapped with ownership true.
  /// </summary>
  public Prs3d.Prs3d_LineAspect HiddenLineAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HiddenLineAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Replaces the hidden-line aspect by native pointer.
  /// </summary>
  public void SetHiddenLineAspect(Prs3d.Prs3d_LineAspect anAspect) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetHiddenLineAspect(swigCPtr, Prs3d.Prs3d_LineAspect.getCPtr(anAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag toggled by the two methods below.
  /// </summary>
  public bool DrawHiddenLine() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DrawHiddenLine(swigCPtr);
    return ret;
  }

  /// <summary>
  /// EnableDrawHiddenLine and DisableDrawHiddenLine take no arguments; the state they change is
  /// read by DrawHiddenLine.
  /// </summary>
  public void EnableDrawHiddenLine() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EnableDrawHiddenLine(swigCPtr);
  }

  public void DisableDrawHiddenLine() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisableDrawHiddenLine(swigCPtr);
  }

  /// <summary>
  /// WhichIsos crosses as its int value; the overload below lets the native side choose which isos
  /// apply.
  /// </summary>
  public void SetIsoNumber(int NbIsos, AIS_TypeOfIso WhichIsos) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetIsoNumber__SWIG_0(swigCPtr, NbIsos, (int)WhichIsos);
  }

  /// <summary>
  /// SetIsoNumber for the default iso kind.
  /// </summary>
  public void SetIsoNumber(int NbIsos) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetIsoNumber__SWIG_1(swigCPtr, NbIsos);
  }

  /// <summary>
  /// Reads the count for one AIS_TypeOfIso, cast to int.
  /// </summary>
  public int IsoNumber(AIS_TypeOfIso WhichIsos) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoNumber__SWIG_0(swigCPtr, (int)WhichIsos);
    return ret;
  }

  /// <summary>
  /// IsoNumber for the default iso kind.
  /// </summary>
  public int IsoNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoNumber__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter and getter share the name IsoOnPlane and differ only by the bool parameter.
  /// </summary>
  public void IsoOnPlane(bool SwitchOn) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnPlane__SWIG_0(swigCPtr, SwitchOn);
  }

  /// <summary>
  /// Getter form of IsoOnPlane.
  /// </summary>
  public bool IsoOnPlane() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnPlane__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Per-object form: theIsEnabled comes before the object, the reverse of most per-object methods
  /// here.
  /// </summary>
  public void IsoOnTriangulation(bool theIsEnabled, AIS_InteractiveObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_0(swigCPtr, theIsEnabled, AIS_InteractiveObject.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide form; no object is passed and no exception check follows.
  /// </summary>
  public void IsoOnTriangulation(bool theToSwitchOn) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_1(swigCPtr, theToSwitchOn);
  }

  /// <summary>
  /// Getter form of the context-wide IsoOnTriangulation setting.
  /// </summary>
  public bool IsoOnTriangulation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsoOnTriangulation__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// globalChange and updateViewer are two adjacent bools, so swapping them compiles silently.
  /// </summary>
  public void SetSelectedAspect(Prs3d.Prs3d_BasicAspect anAspect, bool globalChange, bool updateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectedAspect__SWIG_0(swigCPtr, Prs3d.Prs3d_BasicAspect.getCPtr(anAspect), globalChange, updateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetSelectedAspect without updateViewer.
  /// </summary>
  public void SetSelectedAspect(Prs3d.Prs3d_BasicAspect anAspect, bool globalChange) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectedAspect__SWIG_1(swigCPtr, Prs3d.Prs3d_BasicAspect.getCPtr(anAspect), globalChange);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the aspect is passed; both flags are left to __SWIG_2.
  /// </summary>
  public void SetSelectedAspect(Prs3d.Prs3d_BasicAspect anAspect) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelectedAspect__SWIG_2(swigCPtr, Prs3d.Prs3d_BasicAspect.getCPtr(anAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends pixel coordinates and the view's native pointer. The native int result is cast to
  /// AIS_StatusOfDetection without range checking.
  /// </summary>
  public AIS_StatusOfDetection MoveTo(int theXPix, int theYPix, V3d.V3d_View theView, bool theToRedrawOnUpdate) {
    AIS_StatusOfDetection ret = (AIS_StatusOfDetection)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoveTo__SWIG_0(swigCPtr, theXPix, theYPix, V3d.V3d_View.getCPtr(theView), theToRedrawOnUpdate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MoveTo without the redraw flag.
  /// </summary>
  public AIS_StatusOfDetection MoveTo(int theXPix, int theYPix, V3d.V3d_View theView) {
    AIS_StatusOfDetection ret = (AIS_StatusOfDetection)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoveTo__SWIG_1(swigCPtr, theXPix, theYPix, V3d.V3d_View.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads native detection state; nothing is passed but the context pointer.
  /// </summary>
  public bool HasNextDetected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasNextDetected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an int from the native side after the exception check.
  /// </summary>
  public int HilightNextDetected(V3d.V3d_View theView, bool theToRedrawImmediate) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightNextDetected__SWIG_0(swigCPtr, V3d.V3d_View.getCPtr(theView), theToRedrawImmediate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HilightNextDetected without the immediate-redraw flag.
  /// </summary>
  public int HilightNextDetected(V3d.V3d_View theView) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightNextDetected__SWIG_1(swigCPtr, V3d.V3d_View.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backward counterpart of HilightNextDetected, with the same argument shape.
  /// </summary>
  public int HilightPreviousDetected(V3d.V3d_View theView, bool theToRedrawImmediate) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightPreviousDetected__SWIG_0(swigCPtr, V3d.V3d_View.getCPtr(theView), theToRedrawImmediate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HilightPreviousDetected without the flag.
  /// </summary>
  public int HilightPreviousDetected(V3d.V3d_View theView) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightPreviousDetected__SWIG_1(swigCPtr, V3d.V3d_View.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds by selection owner; the pick status is an unchecked enum cast.
  /// </summary>
  public AIS_StatusOfPick AddSelect(SelectMgr.SelectMgr_EntityOwner theObject) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddSelect__SWIG_0(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds by interactive object instead of owner.
  /// </summary>
  public AIS_StatusOfPick AddSelect(AIS_InteractiveObject theObject) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddSelect__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four pixel bounds go in the order XPMin, YPMin, XPMax, YPMax. Nothing here checks that
  /// each minimum is below its maximum.
  /// </summary>
  public AIS_StatusOfPick Select(int XPMin, int YPMin, int XPMax, int YPMax, V3d.V3d_View aView, bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_0(swigCPtr, XPMin, YPMin, XPMax, YPMax, V3d.V3d_View.getCPtr(aView), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rectangle Select without the update flag.
  /// </summary>
  public AIS_StatusOfPick Select(int XPMin, int YPMin, int XPMax, int YPMax, V3d.V3d_View aView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_1(swigCPtr, XPMin, YPMin, XPMax, YPMax, V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline is an opaque pointer wrapper, so only its native pointer is passed to the native
  /// selection.
  /// </summary>
  public AIS_StatusOfPick Select(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Polyline, V3d.V3d_View aView, bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Polyline), V3d.V3d_View.getCPtr(aView), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline Select without the update flag.
  /// </summary>
  public AIS_StatusOfPick Select(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Polyline, V3d.V3d_View aView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Polyline), V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no coordinates or view, so what it selects depends only on state already held in the
  /// native context; no exception check follows.
  /// </summary>
  public AIS_StatusOfPick Select(bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_4(swigCPtr, updateviewer);
    return ret;
  }

  /// <summary>
  /// Argument-free Select; the update choice is left to __SWIG_5.
  /// </summary>
  public AIS_StatusOfPick Select() {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Select__SWIG_5(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like Select(bool), it takes no coordinates or view and performs no exception check.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_0(swigCPtr, updateviewer);
    return ret;
  }

  /// <summary>
  /// ShiftSelect without any argument.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect() {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Polyline ShiftSelect with the update flag.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Polyline, V3d.V3d_View aView, bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Polyline), V3d.V3d_View.getCPtr(aView), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline ShiftSelect without the flag.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d Polyline, V3d.V3d_View aView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array1OfPnt2d.getCPtr(Polyline), V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rectangle ShiftSelect. The bounds are in the same order as the rectangle Select, but the
  /// overload numbering differs: rectangle is __SWIG_4 here and __SWIG_0 there.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(int XPMin, int YPMin, int XPMax, int YPMax, V3d.V3d_View aView, bool updateviewer) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_4(swigCPtr, XPMin, YPMin, XPMax, YPMax, V3d.V3d_View.getCPtr(aView), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rectangle ShiftSelect without the flag.
  /// </summary>
  public AIS_StatusOfPick ShiftSelect(int XPMin, int YPMin, int XPMax, int YPMax, V3d.V3d_View aView) {
    AIS_StatusOfPick ret = (AIS_StatusOfPick)SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ShiftSelect__SWIG_5(swigCPtr, XPMin, YPMin, XPMax, YPMax, V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context-wide flag read back by ToHilightSelected.
  /// </summary>
  public void SetToHilightSelected(bool toHilight) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetToHilightSelected(swigCPtr, toHilight);
  }

  /// <summary>
  /// Getter for the flag set by SetToHilightSelected.
  /// </summary>
  public bool ToHilightSelected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ToHilightSelected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Makes aniobj the current object, with an update flag.
  /// </summary>
  public void SetCurrentObject(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentObject__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetCurrentObject without the flag.
  /// </summary>
  public void SetCurrentObject(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetCurrentObject__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles the object's membership in the current set on the native side.
  /// </summary>
  public void AddOrRemoveCurrentObject(AIS_InteractiveObject theObj, bool theIsToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveCurrentObject__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObj), theIsToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddOrRemoveCurrentObject without the flag.
  /// </summary>
  public void AddOrRemoveCurrentObject(AIS_InteractiveObject theObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveCurrentObject__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateCurrent, WasCurrentTouched and SetOkCurrent take nothing but the context pointer, so the
  /// state they share is kept natively.
  /// </summary>
  public void UpdateCurrent() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateCurrent(swigCPtr);
  }

  public bool WasCurrentTouched() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_WasCurrentTouched(swigCPtr);
    return ret;
  }

  public void SetOkCurrent() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetOkCurrent(swigCPtr);
  }

  /// <summary>
  /// Membership test returned after the exception check.
  /// </summary>
  public bool IsCurrent(AIS_InteractiveObject theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsCurrent(swigCPtr, AIS_InteractiveObject.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InitCurrent, MoreCurrent, NextCurrent and Current keep no cursor in this wrapper, since the
  /// class has no field for one. The iteration position therefore lives in the native context and
  /// is shared by every wrapper of it.
  /// </summary>
  public void InitCurrent() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitCurrent(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool for the current iteration position.
  /// </summary>
  public bool MoreCurrent() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreCurrent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Advances the native cursor; nothing is returned.
  /// </summary>
  public void NextCurrent() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextCurrent(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the result in a new owning wrapper, even when the same object is current
  /// twice. Comparing results by reference therefore does not identify the object.
  /// </summary>
  public AIS_InteractiveObject Current() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Current(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Count of current objects as reported natively.
  /// </summary>
  public int NbCurrents() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NbCurrents(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Highlights all current objects; no object is passed.
  /// </summary>
  public void HilightCurrents(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightCurrents__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// HilightCurrents without the update flag.
  /// </summary>
  public void HilightCurrents() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightCurrents__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reverses HilightCurrents; same shape.
  /// </summary>
  public void UnhilightCurrents(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightCurrents__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// UnhilightCurrents without the flag.
  /// </summary>
  public void UnhilightCurrents() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightCurrents__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Empties the current set; only the flag is passed.
  /// </summary>
  public void ClearCurrents(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearCurrents__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// ClearCurrents without the flag.
  /// </summary>
  public void ClearCurrents() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearCurrents__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning TopoDS_Shape wrapper on each call.
  /// </summary>
  public TopoDS.TopoDS_Shape DetectedCurrentShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedCurrentShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a new owning object wrapper on each call.
  /// </summary>
  public AIS_InteractiveObject DetectedCurrentObject() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedCurrentObject(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Owner form of SetSelected; the parameter name is plural but it takes one owner.
  /// </summary>
  public void SetSelected(SelectMgr.SelectMgr_EntityOwner theOwners, bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_0(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwners), theToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner SetSelected without the flag.
  /// </summary>
  public void SetSelected(SelectMgr.SelectMgr_EntityOwner theOwners) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_1(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwners));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object form of SetSelected.
  /// </summary>
  public void SetSelected(AIS_InteractiveObject theObject, bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(theObject), theToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object SetSelected without the flag.
  /// </summary>
  public void SetSelected(AIS_InteractiveObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetSelected__SWIG_3(swigCPtr, AIS_InteractiveObject.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Refreshes the selection state natively; no object is passed.
  /// </summary>
  public void UpdateSelected(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateSelected__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// UpdateSelected without the flag.
  /// </summary>
  public void UpdateSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateSelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Toggles one object in the selection.
  /// </summary>
  public void AddOrRemoveSelected(AIS_InteractiveObject theObject, bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObject), theToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object toggle without the flag.
  /// </summary>
  public void AddOrRemoveSelected(AIS_InteractiveObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Highlights the whole selection; context-wide.
  /// </summary>
  public void HilightSelected(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightSelected__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// HilightSelected without the flag.
  /// </summary>
  public void HilightSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HilightSelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reverses HilightSelected.
  /// </summary>
  public void UnhilightSelected(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightSelected__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// UnhilightSelected without the flag.
  /// </summary>
  public void UnhilightSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UnhilightSelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Empties the selection; only the flag is passed, with no exception check.
  /// </summary>
  public void ClearSelected(bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearSelected__SWIG_0(swigCPtr, theToUpdateViewer);
  }

  /// <summary>
  /// ClearSelected without the flag.
  /// </summary>
  public void ClearSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearSelected__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Shape form: the toggled selection is identified by a TopoDS_Shape pointer rather than an
  /// object.
  /// </summary>
  public void AddOrRemoveSelected(TopoDS.TopoDS_Shape aShape, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape toggle without the flag.
  /// </summary>
  public void AddOrRemoveSelected(TopoDS.TopoDS_Shape aShape) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner form of the toggle.
  /// </summary>
  public void AddOrRemoveSelected(SelectMgr.SelectMgr_EntityOwner theOwner, bool theToUpdateViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_4(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwner), theToUpdateViewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owner toggle without the flag.
  /// </summary>
  public void AddOrRemoveSelected(SelectMgr.SelectMgr_EntityOwner theOwner) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddOrRemoveSelected__SWIG_5(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selection test by owner.
  /// </summary>
  public bool IsSelected(SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsSelected__SWIG_0(swigCPtr, SelectMgr.SelectMgr_EntityOwner.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection test by object.
  /// </summary>
  public bool IsSelected(AIS_InteractiveObject theObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsSelected__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning wrapper around the first selected object.
  /// </summary>
  public AIS_InteractiveObject FirstSelectedObject() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FirstSelectedObject(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// InitSelected, MoreSelected, NextSelected and the Selected... readers share a cursor that lives
  /// in the native context, as this wrapper stores none.
  /// </summary>
  public void InitSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitSelected(swigCPtr);
  }

  /// <summary>
  /// Bool for the native selection cursor.
  /// </summary>
  public bool MoreSelected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreSelected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Moves the native selection cursor.
  /// </summary>
  public void NextSelected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextSelected(swigCPtr);
  }

  /// <summary>
  /// Count of selected items as reported natively.
  /// </summary>
  public int NbSelected() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NbSelected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads native state at the selection cursor.
  /// </summary>
  public bool HasSelectedShape() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasSelectedShape(swigCPtr);
    return ret;
  }

  /// <summary>
  /// New owning shape wrapper for the item at the cursor.
  /// </summary>
  public TopoDS.TopoDS_Shape SelectedShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// New owning owner wrapper for the item at the cursor.
  /// </summary>
  public SelectMgr.SelectMgr_EntityOwner SelectedOwner() {
    SelectMgr.SelectMgr_EntityOwner ret = new SelectMgr.SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedOwner(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns nothing. The owners come back only through the native map that the opaque theOwners
  /// pointer refers to, so the caller must supply that map.
  /// </summary>
  public void EntityOwners(SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t theOwners, AIS_InteractiveObject theIObj, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EntityOwners__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t.getCPtr(theOwners), AIS_InteractiveObject.getCPtr(theIObj), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EntityOwners without a mode number.
  /// </summary>
  public void EntityOwners(SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t theOwners, AIS_InteractiveObject theIObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EntityOwners__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_NCollection_SharedT_NCollection_IndexedMapT_Handle_SelectMgr_EntityOwner_t_t_t.getCPtr(theOwners), AIS_InteractiveObject.getCPtr(theIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owning object wrapper for the item at the selection cursor.
  /// </summary>
  public AIS_InteractiveObject SelectedInteractive() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectedInteractive(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reads a native flag about the item at the cursor.
  /// </summary>
  public bool HasApplicative() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasApplicative(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a base Standard_Transient wrapper with ownership; a caller needing a concrete type
  /// must down-cast it.
  /// </summary>
  public Standard.Standard_Transient Applicative() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Applicative(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HasDetected and the Detected... readers below all take only the context pointer, so their
  /// answers depend on earlier native detection.
  /// </summary>
  public bool HasDetected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasDetected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bool from native detection state.
  /// </summary>
  public bool HasDetectedShape() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasDetectedShape(swigCPtr);
    return ret;
  }

  /// <summary>
  /// New owning shape wrapper from the detection state.
  /// </summary>
  public TopoDS.TopoDS_Shape DetectedShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// New owning object wrapper from the detection state.
  /// </summary>
  public AIS_InteractiveObject DetectedInteractive() {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedInteractive(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// New owning owner wrapper from the detection state.
  /// </summary>
  public SelectMgr.SelectMgr_EntityOwner DetectedOwner() {
    SelectMgr.SelectMgr_EntityOwner ret = new SelectMgr.SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DetectedOwner(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// InitDetected, MoreDetected and NextDetected move a cursor held natively, not in this wrapper.
  /// </summary>
  public void InitDetected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_InitDetected(swigCPtr);
  }

  /// <summary>
  /// Bool for the native detection cursor.
  /// </summary>
  public bool MoreDetected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MoreDetected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Advances the native detection cursor.
  /// </summary>
  public void NextDetected() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NextDetected(swigCPtr);
  }

  /// <summary>
  /// Four adjacent bools passed positionally; any reordering compiles silently. The int returned is
  /// the native index the caller can keep for CloseLocalContext.
  /// </summary>
  public int OpenLocalContext(bool UseDisplayedObjects, bool AllowShapeDecomposition, bool AcceptEraseOfObjects, bool BothViewers) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_OpenLocalContext__SWIG_0(swigCPtr, UseDisplayedObjects, AllowShapeDecomposition, AcceptEraseOfObjects, BothViewers);
    return ret;
  }

  /// <summary>
  /// Drops BothViewers.
  /// </summary>
  public int OpenLocalContext(bool UseDisplayedObjects, bool AllowShapeDecomposition, bool AcceptEraseOfObjects) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_OpenLocalContext__SWIG_1(swigCPtr, UseDisplayedObjects, AllowShapeDecomposition, AcceptEraseOfObjects);
    return ret;
  }

  /// <summary>
  /// Drops AcceptEraseOfObjects too.
  /// </summary>
  public int OpenLocalContext(bool UseDisplayedObjects, bool AllowShapeDecomposition) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_OpenLocalContext__SWIG_2(swigCPtr, UseDisplayedObjects, AllowShapeDecomposition);
    return ret;
  }

  /// <summary>
  /// Only UseDisplayedObjects is given.
  /// </summary>
  public int OpenLocalContext(bool UseDisplayedObjects) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_OpenLocalContext__SWIG_3(swigCPtr, UseDisplayedObjects);
    return ret;
  }

  /// <summary>
  /// All four flags are left to __SWIG_4.
  /// </summary>
  public int OpenLocalContext() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_OpenLocalContext__SWIG_4(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index is passed unchecked together with the update flag.
  /// </summary>
  public void CloseLocalContext(int Index, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CloseLocalContext__SWIG_0(swigCPtr, Index, updateviewer);
  }

  /// <summary>
  /// CloseLocalContext without the flag.
  /// </summary>
  public void CloseLocalContext(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CloseLocalContext__SWIG_1(swigCPtr, Index);
  }

  /// <summary>
  /// No index: which context closes is up to __SWIG_2.
  /// </summary>
  public void CloseLocalContext() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CloseLocalContext__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Returns the native index of the current local context.
  /// </summary>
  public int IndexOfCurrentLocal() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IndexOfCurrentLocal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// CloseAllContexts with the update flag.
  /// </summary>
  public void CloseAllContexts(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CloseAllContexts__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// CloseAllContexts without the flag.
  /// </summary>
  public void CloseAllContexts() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CloseAllContexts__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// ResetOriginalState with the update flag.
  /// </summary>
  public void ResetOriginalState(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ResetOriginalState__SWIG_0(swigCPtr, updateviewer);
  }

  /// <summary>
  /// ResetOriginalState without the flag.
  /// </summary>
  public void ResetOriginalState() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ResetOriginalState__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// TheMode crosses as its int value, so AIS_ClearMode must keep the native numbering.
  /// </summary>
  public void ClearLocalContext(AIS_ClearMode TheMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearLocalContext__SWIG_0(swigCPtr, (int)TheMode);
  }

  /// <summary>
  /// ClearLocalContext with the mode left to __SWIG_1.
  /// </summary>
  public void ClearLocalContext() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearLocalContext__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// UseDisplayedObjects and NotUseDisplayedObjects take no arguments and return nothing; their
  /// effect is purely native.
  /// </summary>
  public void UseDisplayedObjects() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UseDisplayedObjects(swigCPtr);
  }

  public void NotUseDisplayedObjects() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_NotUseDisplayedObjects(swigCPtr);
  }

  /// <summary>
  /// BeginImmediateDraw, ImmediateAdd and EndImmediateDraw keep their state natively. The bools
  /// they return are the only feedback, and IsImmediateModeOn reads the mode back.
  /// </summary>
  public bool BeginImmediateDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_BeginImmediateDraw(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theMode selects the display mode of the immediate presentation; the bool is returned after the
  /// exception check.
  /// </summary>
  public bool ImmediateAdd(AIS_InteractiveObject theObj, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ImmediateAdd__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theObj), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ImmediateAdd without a mode.
  /// </summary>
  public bool ImmediateAdd(AIS_InteractiveObject theObj) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ImmediateAdd__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// View form of EndImmediateDraw, with an exception check.
  /// </summary>
  public bool EndImmediateDraw(V3d.V3d_View theView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EndImmediateDraw__SWIG_0(swigCPtr, V3d.V3d_View.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No view is passed, and unlike the view form no exception check follows.
  /// </summary>
  public bool EndImmediateDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_EndImmediateDraw__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads the native immediate-mode flag.
  /// </summary>
  public bool IsImmediateModeOn() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsImmediateModeOn(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Context-wide flag read back by AutomaticHilight.
  /// </summary>
  public void SetAutomaticHilight(bool aStatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetAutomaticHilight(swigCPtr, aStatus);
  }

  public bool AutomaticHilight() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AutomaticHilight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetZDetection with an explicit status.
  /// </summary>
  public void SetZDetection(bool aStatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetZDetection__SWIG_0(swigCPtr, aStatus);
  }

  /// <summary>
  /// The status is left to __SWIG_1.
  /// </summary>
  public void SetZDetection() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetZDetection__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the flag set by SetZDetection.
  /// </summary>
  public bool ZDetection() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ZDetection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theIsForce is forwarded with the mode. The overload suffix numbers here do not follow
  /// declaration order elsewhere, so each overload must be matched to its entry point by signature.
  /// </summary>
  public void Activate(AIS_InteractiveObject anIobj, int aMode, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), aMode, theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Activate without theIsForce.
  /// </summary>
  public void Activate(AIS_InteractiveObject anIobj, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Activate with only the object.
  /// </summary>
  public void Activate(AIS_InteractiveObject anIobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_2(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide Activate by mode number. It checks for a pending exception even though no object
  /// is passed.
  /// </summary>
  public void Activate(int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Activate__SWIG_3(swigCPtr, theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument-free Deactivate maps to __SWIG_2, while the object form below uses __SWIG_0.
  /// </summary>
  public void Deactivate() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_2(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deactivates the object; maps to __SWIG_0.
  /// </summary>
  public void Deactivate(AIS_InteractiveObject anIObj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deactivates one mode of the object.
  /// </summary>
  public void Deactivate(AIS_InteractiveObject anIobj, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Deactivate__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. The modes land in the native list theList points to, which the caller must
  /// supply.
  /// </summary>
  public void ActivatedModes(AIS_InteractiveObject anIobj, SWIG.SWIGTYPE_p_TColStd_ListOfInteger theList) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ActivatedModes(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), SWIG.SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(theList));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aStatus is forwarded with the object pointer.
  /// </summary>
  public void SetShapeDecomposition(AIS_InteractiveObject anIobj, bool aStatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetShapeDecomposition(swigCPtr, AIS_InteractiveObject.getCPtr(anIobj), aStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drawer passed by native pointer, with the update flag.
  /// </summary>
  public void SetTemporaryAttributes(AIS_InteractiveObject anObj, Prs3d.Prs3d_Drawer aDrawer, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTemporaryAttributes__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), Prs3d.Prs3d_Drawer.getCPtr(aDrawer), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetTemporaryAttributes without the flag.
  /// </summary>
  public void SetTemporaryAttributes(AIS_InteractiveObject anObj, Prs3d.Prs3d_Drawer aDrawer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetTemporaryAttributes__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anObj), Prs3d.Prs3d_Drawer.getCPtr(aDrawer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object form; the context-wide SubIntensityOn further down takes no object.
  /// </summary>
  public void SubIntensityOn(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOn__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object SubIntensityOn without the flag.
  /// </summary>
  public void SubIntensityOn(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOn__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object counterpart that turns sub-intensity off.
  /// </summary>
  public void SubIntensityOff(AIS_InteractiveObject aniobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOff__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-object SubIntensityOff without the flag.
  /// </summary>
  public void SubIntensityOff(AIS_InteractiveObject aniobj) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOff__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(aniobj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Context-wide form; no exception check follows.
  /// </summary>
  public void SubIntensityOn(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOn__SWIG_2(swigCPtr, updateviewer);
  }

  /// <summary>
  /// Context-wide SubIntensityOn without the flag.
  /// </summary>
  public void SubIntensityOn() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOn__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// Context-wide SubIntensityOff.
  /// </summary>
  public void SubIntensityOff(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOff__SWIG_2(swigCPtr, updateviewer);
  }

  /// <summary>
  /// Context-wide SubIntensityOff without the flag.
  /// </summary>
  public void SubIntensityOff() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SubIntensityOff__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// The filter is passed by native pointer; this wrapper keeps no managed reference to it.
  /// </summary>
  public void AddFilter(SelectMgr.SelectMgr_Filter aFilter) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_AddFilter(swigCPtr, SelectMgr.SelectMgr_Filter.getCPtr(aFilter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by native pointer, so the caller must pass a wrapper around the same native filter
  /// that was added.
  /// </summary>
  public void RemoveFilter(SelectMgr.SelectMgr_Filter aFilter) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveFilter(swigCPtr, SelectMgr.SelectMgr_Filter.getCPtr(aFilter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears all filters; only the context pointer crosses.
  /// </summary>
  public void RemoveFilters() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveFilters(swigCPtr);
  }

  /// <summary>
  /// The TopAbs_ShapeEnum value is cast to int, so its numbering must match the native enum.
  /// </summary>
  public void ActivateStandardMode(TopAbs.TopAbs_ShapeEnum aStandardActivation) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ActivateStandardMode(swigCPtr, (int)aStandardActivation);
  }

  /// <summary>
  /// Reverses ActivateStandardMode with the same enum cast.
  /// </summary>
  public void DeactivateStandardMode(TopAbs.TopAbs_ShapeEnum aStandardActivation) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DeactivateStandardMode(swigCPtr, (int)aStandardActivation);
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the result never deletes the native list. The
  /// pointer stays valid only while the native side keeps that list alive.
  /// </summary>
  public SWIG.SWIGTYPE_p_TColStd_ListOfInteger ActivatedStandardModes() {
    SWIG.SWIGTYPE_p_TColStd_ListOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_ListOfInteger(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ActivatedStandardModes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Also non-owning: the filter list wrapper must not be used after the native list it points to
  /// is gone.
  /// </summary>
  public SWIG.SWIGTYPE_p_SelectMgr_ListOfFilter Filters() {
    SWIG.SWIGTYPE_p_SelectMgr_ListOfFilter ret = new SWIG.SWIGTYPE_p_SelectMgr_ListOfFilter(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Filters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// New owning wrapper around the context's default drawer.
  /// </summary>
  public Prs3d.Prs3d_Drawer DefaultDrawer() {
    Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DefaultDrawer(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, distinct from the V3d_Viewer passed to the constructor even when
  /// both refer to the same native viewer.
  /// </summary>
  public V3d.V3d_Viewer CurrentViewer() {
    V3d.V3d_Viewer ret = new V3d.V3d_Viewer(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_CurrentViewer(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Fills the caller's native list; OnlyFromNeutral is forwarded as is.
  /// </summary>
  public void DisplayedObjects(SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO, bool OnlyFromNeutral) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO), OnlyFromNeutral);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DisplayedObjects without OnlyFromNeutral.
  /// </summary>
  public void DisplayedObjects(SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kind and signature filter the objects; the kind is cast to int.
  /// </summary>
  public void DisplayedObjects(AIS_KindOfInteractive WhichKind, int WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO, bool OnlyFromNeutral) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_2(swigCPtr, (int)WhichKind, WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO), OnlyFromNeutral);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Filtered DisplayedObjects without OnlyFromNeutral.
  /// </summary>
  public void DisplayedObjects(AIS_KindOfInteractive WhichKind, int WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_3(swigCPtr, (int)WhichKind, WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's native list with erased objects.
  /// </summary>
  public void ErasedObjects(SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ErasedObjects__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kind-and-signature form of ErasedObjects.
  /// </summary>
  public void ErasedObjects(AIS_KindOfInteractive WhichKind, int WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ErasedObjects__SWIG_1(swigCPtr, (int)WhichKind, WhichSignature, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStatus is cast to int before the list pointer is passed.
  /// </summary>
  public void ObjectsByDisplayStatus(AIS_DisplayStatus theStatus, SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_0(swigCPtr, (int)theStatus, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds kind and signature filters to the status query.
  /// </summary>
  public void ObjectsByDisplayStatus(AIS_KindOfInteractive WhichKind, int WhichSignature, AIS_DisplayStatus theStatus, SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_1(swigCPtr, (int)WhichKind, WhichSignature, (int)theStatus, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list comes first here, before kind and signature, unlike DisplayedObjects.
  /// </summary>
  public void ObjectsInside(SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO, AIS_KindOfInteractive WhichKind, int WhichSignature) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO), (int)WhichKind, WhichSignature);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObjectsInside filtered by kind only.
  /// </summary>
  public void ObjectsInside(SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO, AIS_KindOfInteractive WhichKind) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO), (int)WhichKind);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObjectsInside with only the list.
  /// </summary>
  public void ObjectsInside(SWIG.SWIGTYPE_p_AIS_ListOfInteractive aListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsInside__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a native flag about local contexts.
  /// </summary>
  public bool HasOpenedContext() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HasOpenedContext(swigCPtr);
    return ret;
  }

  /// <summary>
  /// New owning AIS_LocalContext wrapper on each call.
  /// </summary>
  public AIS_LocalContext LocalContext() {
    AIS_LocalContext ret = new AIS_LocalContext(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_LocalContext(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each of these manager and selector getters wraps its native result with ownership true.
  /// </summary>
  public SelectMgr.SelectMgr_SelectionManager SelectionManager() {
    SelectMgr.SelectMgr_SelectionManager ret = new SelectMgr.SelectMgr_SelectionManager(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SelectionManager(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Presentation manager returned as a new owning wrapper.
  /// </summary>
  public PrsMgr.PrsMgr_PresentationManager MainPrsMgr() {
    PrsMgr.PrsMgr_PresentationManager ret = new PrsMgr.PrsMgr_PresentationManager(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MainPrsMgr(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Main selector returned as a new owning wrapper.
  /// </summary>
  public StdSelect.StdSelect_ViewerSelector3d MainSelector() {
    StdSelect.StdSelect_ViewerSelector3d ret = new StdSelect.StdSelect_ViewerSelector3d(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_MainSelector(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same wrapper type as MainSelector, from a different native entry point.
  /// </summary>
  public StdSelect.StdSelect_ViewerSelector3d LocalSelector() {
    StdSelect.StdSelect_ViewerSelector3d ret = new StdSelect.StdSelect_ViewerSelector3d(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_LocalSelector(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an int from the native side with no exception check.
  /// </summary>
  public int PurgeDisplay() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_PurgeDisplay(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native int with no exception check.
  /// </summary>
  public int HighestIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_HighestIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// View form; an object-and-view form comes later in the class.
  /// </summary>
  public void DisplayActiveSensitive(V3d.V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayActiveSensitive__SWIG_0(swigCPtr, V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears for the given view, with an exception check.
  /// </summary>
  public void ClearActiveSensitive(V3d.V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ClearActiveSensitive(swigCPtr, V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMargin is a double passed unchecked with the update flag.
  /// </summary>
  public void FitSelected(V3d.V3d_View theView, double theMargin, bool theToUpdate) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FitSelected__SWIG_0(swigCPtr, V3d.V3d_View.getCPtr(theView), theMargin, theToUpdate);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FitSelected without the update flag.
  /// </summary>
  public void FitSelected(V3d.V3d_View theView, double theMargin) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FitSelected__SWIG_1(swigCPtr, V3d.V3d_View.getCPtr(theView), theMargin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FitSelected with only the view.
  /// </summary>
  public void FitSelected(V3d.V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_FitSelected__SWIG_2(swigCPtr, V3d.V3d_View.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object-and-view form of DisplayActiveSensitive, mapped to __SWIG_1.
  /// </summary>
  public void DisplayActiveSensitive(AIS_InteractiveObject anObject, V3d.V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayActiveSensitive__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(anObject), V3d.V3d_View.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TheIndex is written through ref; the bool is returned after the exception check.
  /// </summary>
  public bool IsInLocal(AIS_InteractiveObject anObject, ref int TheIndex) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_IsInLocal(swigCPtr, AIS_InteractiveObject.getCPtr(anObject), ref TheIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rebuilds natively with no arguments and no exception check.
  /// </summary>
  public void RebuildSelectionStructs() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RebuildSelectionStructs(swigCPtr);
  }

  /// <summary>
  /// theIsVisible sets the object's visibility for that one view.
  /// </summary>
  public void SetViewAffinity(AIS_InteractiveObject theIObj, V3d.V3d_View theView, bool theIsVisible) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_SetViewAffinity(swigCPtr, AIS_InteractiveObject.getCPtr(theIObj), V3d.V3d_View.getCPtr(theView), theIsVisible);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both objects are passed by native pointer, the assembly first.
  /// </summary>
  public void Disconnect(AIS_InteractiveObject theAssembly, AIS_InteractiveObject theObjToDisconnect) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Disconnect__SWIG_0(swigCPtr, AIS_InteractiveObject.getCPtr(theAssembly), AIS_InteractiveObject.getCPtr(theObjToDisconnect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Disconnect with only the assembly.
  /// </summary>
  public void Disconnect(AIS_InteractiveObject theAssembly) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Disconnect__SWIG_1(swigCPtr, AIS_InteractiveObject.getCPtr(theAssembly));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's list; theStatus is cast to int last.
  /// </summary>
  public void ObjectsForView(SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO, V3d.V3d_View theView, bool theIsVisibleInView, AIS_DisplayStatus theStatus) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsForView__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO), V3d.V3d_View.getCPtr(theView), theIsVisibleInView, (int)theStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObjectsForView without a status.
  /// </summary>
  public void ObjectsForView(SWIG.SWIGTYPE_p_AIS_ListOfInteractive theListOfIO, V3d.V3d_View theView, bool theIsVisibleInView) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_ObjectsForView__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_AIS_ListOfInteractive.getCPtr(theListOfIO), V3d.V3d_View.getCPtr(theView), theIsVisibleInView);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a viewer, not a view, unlike the other redraw-related methods here.
  /// </summary>
  public void RedrawImmediate(V3d.V3d_Viewer theViewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RedrawImmediate(swigCPtr, V3d.V3d_Viewer.getCPtr(theViewer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast. It wraps whatever pointer the native cast returns, with ownership
  /// true, then checks for a pending exception.
  /// </summary>
  public new static AIS_InteractiveContext DownCast(Standard.Standard_Transient T) {
    AIS_InteractiveContext ret = new AIS_InteractiveContext(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
