/*
 * Exposes a native transform-persistence object, derived from Standard_Transient, to C#.
 * Graphic3d_TransModeFlags and Aspect_TypeOfTriedronPosition arguments cross the boundary as int
 * and come back by casting the returned int to the enum. Constructors pick a native overload by
 * argument set: mode only, mode with an anchor point, or mode with a corner and optionally a 2d
 * offset. SetPersistence re-selects the mode and its matching parameters on an existing instance.
 * Static helpers classify a flag value without an instance, while the same-named instance methods
 * ask the stored object. FromDeprecatedParams and DownCast return new owning wrappers around the
 * pointer the native side gives back.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Graphic3d {
public class Graphic3d_TransformPers : Standard.Standard_Transient {
  internal Graphic3d_TransformPers(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// swigCPtr and swigCMemOwn are inherited from Standard_Transient, so clearing them here means
  /// base.Dispose runs with the handle already zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_TransformPers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_get_type_name();
  }

  /// <summary>
  /// Static form that tests a flag value directly. The instance IsZoomOrRotate below tests the mode
  /// stored in the native object.
  /// </summary>
  public static bool IsZoomOrRotate(Graphic3d.Graphic3d_TransModeFlags theMode) {
    return OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsZoomOrRotate__SWIG_0((int)theMode);
  }

  public static bool IsTrihedronOr2d(Graphic3d.Graphic3d_TransModeFlags theMode) {
    return OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsTrihedronOr2d__SWIG_0((int)theMode);
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so when that check throws, the new
  /// owning wrapper is left for its finalizer to release.
  /// </summary>
  public static Graphic3d_TransformPers FromDeprecatedParams(Graphic3d.Graphic3d_TransModeFlags theFlag, gp.gp_Pnt thePoint) {
    Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_FromDeprecatedParams((int)theFlag, gp.gp_Pnt.getCPtr(thePoint)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode-only constructor. Its native call takes no object pointers, so no pending-exception check
  /// follows.
  /// </summary>
  public Graphic3d_TransformPers(Graphic3d.Graphic3d_TransModeFlags theMode) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_0((int)theMode), true) {
  }

  public Graphic3d_TransformPers(Graphic3d.Graphic3d_TransModeFlags theMode, gp.gp_Pnt thePnt) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_1((int)theMode, gp.gp_Pnt.getCPtr(thePnt)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOffset is an opaque pointer wrapper. A null one reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public Graphic3d_TransformPers(Graphic3d.Graphic3d_TransModeFlags theMode, Aspect.Aspect_TypeOfTriedronPosition theCorner, SWIGTYPE_p_Graphic3d_Vec2i theOffset) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_2((int)theMode, (int)theCorner, SWIGTYPE_p_Graphic3d_Vec2i.getCPtr(theOffset)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TransformPers(Graphic3d.Graphic3d_TransModeFlags theMode, Aspect.Aspect_TypeOfTriedronPosition theCorner) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_TransformPers__SWIG_3((int)theMode, (int)theCorner), true) {
  }

  public bool IsZoomOrRotate() {
    return OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsZoomOrRotate__SWIG_1(swigCPtr);
  }

  public bool IsTrihedronOr2d() {
    return OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_IsTrihedronOr2d__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Mode and Flags both cast the native int back to Graphic3d_TransModeFlags. An int with no named
  /// member still casts without error.
  /// </summary>
  public Graphic3d.Graphic3d_TransModeFlags Mode() {
    return (Graphic3d.Graphic3d_TransModeFlags)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Mode(swigCPtr);
  }

  public Graphic3d.Graphic3d_TransModeFlags Flags() {
    return (Graphic3d.Graphic3d_TransModeFlags)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Flags(swigCPtr);
  }

  /// <summary>
  /// Changes mode and anchor point in one call, unlike SetAnchorPoint, which changes only the
  /// point.
  /// </summary>
  public void SetPersistence(Graphic3d.Graphic3d_TransModeFlags theMode, gp.gp_Pnt thePnt) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetPersistence__SWIG_0(swigCPtr, (int)theMode, gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPersistence(Graphic3d.Graphic3d_TransModeFlags theMode, Aspect.Aspect_TypeOfTriedronPosition theCorner, SWIGTYPE_p_Graphic3d_Vec2i theOffset) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetPersistence__SWIG_1(swigCPtr, (int)theMode, (int)theCorner, SWIGTYPE_p_Graphic3d_Vec2i.getCPtr(theOffset));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt AnchorPoint() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_AnchorPoint(swigCPtr), true);
  }

  public void SetAnchorPoint(gp.gp_Pnt thePnt) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetAnchorPoint(swigCPtr, gp.gp_Pnt.getCPtr(thePnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect.Aspect_TypeOfTriedronPosition Corner2d() {
    return (Aspect.Aspect_TypeOfTriedronPosition)OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Corner2d(swigCPtr);
  }

  public void SetCorner2d(Aspect.Aspect_TypeOfTriedronPosition thePos) {
    // Only an int is passed here, so unlike the setters that take object arguments there is no
    // pending-exception check.
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetCorner2d(swigCPtr, (int)thePos);
  }

  /// <summary>
  /// Returns a new owning opaque wrapper around the pointer the native Offset2d call produces.
  /// </summary>
  public SWIGTYPE_p_Graphic3d_Vec2i Offset2d() {
    return new SWIGTYPE_p_Graphic3d_Vec2i(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_Offset2d(swigCPtr), true);
  }

  public void SetOffset2d(SWIGTYPE_p_Graphic3d_Vec2i theOffset) {
    OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_SetOffset2d(swigCPtr, SWIGTYPE_p_Graphic3d_Vec2i.getCPtr(theOffset));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts any Standard_Transient wrapper and always returns a non-null C# wrapper. That
  /// wrapper's handle is whatever pointer the native DownCast produced.
  /// </summary>
  public static Graphic3d_TransformPers DownCast(Standard.Standard_Transient T) {
    Graphic3d_TransformPers ret = new Graphic3d_TransformPers(OCCwrapCSharpPINVOKE.Graphic3d_TransformPers_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
