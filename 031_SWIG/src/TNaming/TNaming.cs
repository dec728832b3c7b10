/*
 * Exposes the native TNaming static operations to C# through P/Invoke, as one disposable wrapper
 * around a native pointer plus a set of static forwarding methods. Each static method turns its
 * wrapper arguments into raw handles with their getCPtr helpers and calls the matching
 * OCCwrapCSharpPINVOKE entry point. It then rethrows any exception the native side queued in
 * SWIGPendingException. Shape results come back as new owning TopoDS_Shape wrappers, bool results
 * are returned as is, and stream results are wrapped without ownership. Instance state is only the
 * handle, the ownership flag and an optional parent reference, which Dispose and the finalizer
 * share under a lock.
 */
namespace TNaming {

/*derived from Dispose pattern: https://msdn.microsoft.com/en-us/library/system.idisposable(v=vs.110).aspx*/

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TNaming : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef whose wrapper is this object, so the wrapper stays
  /// reachable for the whole of any P/Invoke call that receives it; reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose deletes only
  /// when it is set, and clears it first.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference to the object whose native memory this wrapper points into, kept only so that object
  /// cannot be collected while this non-owning wrapper is still in use.
  /// </summary>
  protected object swigParent;

  internal TNaming(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning wrapper frees its own memory and
  /// needs nothing else kept alive.
  /// </summary>
  internal TNaming(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null maps to a zero handle, which reaches native code as a null pointer rather than throwing
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(TNaming obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; it runs the same Dispose logic, so an
  /// owned native object is still deleted.
  /// </summary>
  ~TNaming() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: the lock serializes concurrent callers, and after the first run
  /// the handle is zero, so later calls go straight to SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so a second pass can never delete the same object
          // again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TNaming(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so later uses pass a null pointer instead of the old
        // address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side is released there is nothing left for the finalizer to do.
      GC.SuppressFinalize(this);
    }
  }

  public static void Substitute(SWIG.SWIGTYPE_p_TDF_Label labelsource, SWIG.SWIGTYPE_p_TDF_Label labelcible, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape mapOldNew) {
          OCCwrapCSharpPINVOKE.TNaming_Substitute(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(labelsource), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(labelcible), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
          // Native code records errors instead of throwing across the boundary; this check turns a
          // recorded error into a managed exception after the call returns, and every static
          // method in this class repeats it.
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Update(SWIG.SWIGTYPE_p_TDF_Label label, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape mapOldNew) {
          OCCwrapCSharpPINVOKE.TNaming_Update(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// This overload passes WithOld explicitly; the two-argument overload below calls a separate
  /// native entry point without the flag.
  /// </summary>
  public static void Displace(SWIG.SWIGTYPE_p_TDF_Label label, global::TopLoc.TopLoc_Location aLocation, bool WithOld) {
          OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_0(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), global::TopLoc.TopLoc_Location.getCPtr(aLocation), WithOld);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Displace(SWIG.SWIGTYPE_p_TDF_Label label, global::TopLoc.TopLoc_Location aLocation) {
          OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_1(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), global::TopLoc.TopLoc_Location.getCPtr(aLocation));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void ChangeShapes(SWIG.SWIGTYPE_p_TDF_Label label, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape M) {
          OCCwrapCSharpPINVOKE.TNaming_ChangeShapes(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(M));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Transform(SWIG.SWIGTYPE_p_TDF_Label label, global::gp.gp_Trsf aTransformation) {
          OCCwrapCSharpPINVOKE.TNaming_Transform(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), global::gp.gp_Trsf.getCPtr(aTransformation));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Replicate(global::TNaming.TNaming_NamedShape NS, global::gp.gp_Trsf T, SWIG.SWIGTYPE_p_TDF_Label L) {
          // The named shape's handle is taken through Standard_Transient.getCPtr, the base-type
          // helper, rather than a TNaming_NamedShape-specific one.
          OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_0(global::Standard.Standard_Transient.getCPtr(NS), global::gp.gp_Trsf.getCPtr(T), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Replicate(global::TopoDS.TopoDS_Shape SH, global::gp.gp_Trsf T, SWIG.SWIGTYPE_p_TDF_Label L) {
          OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(SH), global::gp.gp_Trsf.getCPtr(T), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(L));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static global::TopoDS.TopoDS_Shape MakeShape(SWIG.SWIGTYPE_p_TopTools_MapOfShape MS) {
          // The result wrapper is created with ownership true, so disposing it deletes the native
          // shape. It is built before the pending check, so on error it is left for the finalizer
          // to release.
          global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_MakeShape(SWIG.SWIGTYPE_p_TopTools_MapOfShape.getCPtr(MS)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  public static global::TopoDS.TopoDS_Shape FindUniqueContext(global::TopoDS.TopoDS_Shape S, global::TopoDS.TopoDS_Shape Context) {
          global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContext(global::TopoDS.TopoDS_Shape.getCPtr(S), global::TopoDS.TopoDS_Shape.getCPtr(Context)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  public static global::TopoDS.TopoDS_Shape FindUniqueContextSet(global::TopoDS.TopoDS_Shape S, global::TopoDS.TopoDS_Shape Context, SWIG.SWIGTYPE_p_Handle_TopTools_HArray1OfShape Arr) {
          global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContextSet(global::TopoDS.TopoDS_Shape.getCPtr(S), global::TopoDS.TopoDS_Shape.getCPtr(Context), SWIG.SWIGTYPE_p_Handle_TopTools_HArray1OfShape.getCPtr(Arr)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  /// <summary>
  /// To is declared ref but never reassigned: its existing native object is handed over by handle,
  /// so whatever the native call writes lands in the instance To already refers to. A null To sends
  /// a null pointer. The bool is the native result unchanged.
  /// </summary>
  public static bool SubstituteSShape(SWIG.SWIGTYPE_p_TDF_Label accesslabel, global::TopoDS.TopoDS_Shape From, ref global::TopoDS.TopoDS_Shape To)
{
    bool ret = OCCwrapCSharpPINVOKE.TNaming_SubstituteSShape(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(accesslabel), global::TopoDS.TopoDS_Shape.getCPtr(From), global::TopoDS.TopoDS_Shape.getCPtr(To));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as SubstituteSShape: theWire must already refer to a wrapper for output to have
  /// somewhere to go, and the variable keeps pointing at the same object.
  /// </summary>
  public static bool OuterWire(global::TopoDS.TopoDS_Face theFace, ref global::TopoDS.TopoDS_Wire theWire)
{
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterWire(global::TopoDS.TopoDS_Face.getCPtr(theFace), global::TopoDS.TopoDS_Wire.getCPtr(theWire));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OuterShell(global::TopoDS.TopoDS_Solid theSolid, ref global::TopoDS.TopoDS_Shell theShell)
{
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterShell(global::TopoDS.TopoDS_Solid.getCPtr(theSolid), global::TopoDS.TopoDS_Shell.getCPtr(theShell));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIG.SWIGTYPE_p_Standard_OStream Print(global::TNaming.TNaming_Evolution EVOL, SWIG.SWIGTYPE_p_Standard_OStream S)
{
    // The returned stream wrapper is created with ownership false, so disposing it never deletes
    // the native stream; the enum crosses the boundary as its int value.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_0((int)EVOL, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIG.SWIGTYPE_p_Standard_OStream Print(global::TNaming.TNaming_NameType NAME, SWIG.SWIGTYPE_p_Standard_OStream S)
{
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_1((int)NAME, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIG.SWIGTYPE_p_Standard_OStream Print(SWIG.SWIGTYPE_p_TDF_Label ACCESS, SWIG.SWIGTYPE_p_Standard_OStream S)
{
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_2(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(ACCESS), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public TNaming() : this(OCCwrapCSharpPINVOKE.new_TNaming(), true) {
  }

}

}
