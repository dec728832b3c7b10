/*
 * Wraps a native geometry attribute for managed code. Each method forwards through
 * OCCwrapCSharpPINVOKE to a native entry point, passing raw pointers taken with getCPtr and
 * wrapping any returned pointer in a new managed object. The static queries Type, Point, Axis,
 * Line, Circle, Ellipse, Plane and Cylinder each have two overloads: one takes a label and one
 * takes a named shape, and they differ only in the native function called and how the pointer is
 * extracted. Calls that can carry a native error are followed by a SWIGPendingException check, so
 * the error becomes a managed exception before the method returns. Instance members act on
 * swigCPtr, which Dispose releases.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The wrapper owns its native object only when it was built with cMemoryOwn true, and that flag
/// alone decides whether Dispose deletes it.
/// </summary>
public class TDataXtd_Geometry : TDF.TDF_Attribute {
  /// <summary>
  /// Attaches a wrapper to an existing native pointer without allocating anything, and hands the
  /// pointer and ownership flag to the base constructor; being internal, only this assembly can
  /// wrap raw pointers this way.
  /// </summary>
  internal TDataXtd_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads from both seeing a live handle and deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose on this object
          // cannot free it again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Geometry(swigCPtr);
        }
        // Swapping in a zero handle makes later Dispose calls skip the whole block; a wrapper that
        // never owned its object is still detached here.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Runs inside the lock and after the native delete, so base-level cleanup always follows the
      // release of this object.
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned wrapper owns its pointer (cMemoryOwn true), so disposing it releases that native
  /// reference. The pending-exception check runs after the wrapper is built, so a native failure is
  /// thrown instead of returned.
  /// </summary>
  public static TDataXtd_Geometry Set(SWIGTYPE_p_TDF_Label label) {
    TDataXtd_Geometry result = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Set(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The native function returns a plain int, and the cast to TDataXtd_GeometryEnum is unchecked:
  /// an int that matches no named member still converts and is returned as is.
  /// </summary>
  public static TDataXtd_GeometryEnum Type(SWIGTYPE_p_TDF_Label L) {
    int result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (TDataXtd_GeometryEnum)result;
  }

  /// <summary>
  /// This is the same query as the label overload, but it takes a named shape, whose pointer comes
  /// from Standard_Transient.getCPtr.
  /// </summary>
  public static TDataXtd_GeometryEnum Type(TNaming.TNaming_NamedShape S) {
    int result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_1(Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (TDataXtd_GeometryEnum)result;
  }

  /// <summary>
  /// G is a ref parameter, but only its native pointer reaches the native call, so anything written
  /// natively lands in the object G already refers to; G itself is never reassigned here. The
  /// native bool is returned unchanged.
  /// </summary>
  public static bool Point(SWIGTYPE_p_TDF_Label L, ref gp.gp_Pnt G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Named-shape counterpart of the overload above, using G in place in the same way.
  /// </summary>
  public static bool Point(TNaming.TNaming_NamedShape S, ref gp.gp_Pnt G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Axis, Line, Circle, Ellipse, Plane and Cylinder all follow the Point pattern: a label overload
  /// and a named-shape overload, each passing G's pointer and returning the native bool.
  /// </summary>
  public static bool Axis(SWIGTYPE_p_TDF_Label L, ref gp.gp_Ax1 G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Axis(TNaming.TNaming_NamedShape S, ref gp.gp_Ax1 G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Line(SWIGTYPE_p_TDF_Label L, ref gp.gp_Lin G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Line(TNaming.TNaming_NamedShape S, ref gp.gp_Lin G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Circle(SWIGTYPE_p_TDF_Label L, ref gp.gp_Circ G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Circle(TNaming.TNaming_NamedShape S, ref gp.gp_Circ G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Ellipse(SWIGTYPE_p_TDF_Label L, ref gp.gp_Elips G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Ellipse(TNaming.TNaming_NamedShape S, ref gp.gp_Elips G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Plane(SWIGTYPE_p_TDF_Label L, ref gp.gp_Pln G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Plane(TNaming.TNaming_NamedShape S, ref gp.gp_Pln G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Cylinder(SWIGTYPE_p_TDF_Label L, ref gp.gp_Cylinder G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(L), gp.gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static bool Cylinder(TNaming.TNaming_NamedShape S, ref gp.gp_Cylinder G) {
    bool result = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Allocates a fresh native attribute and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public TDataXtd_Geometry() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Geometry(), true) {
  }

  /// <summary>
  /// Stores the type on this object's native attribute as its int value; GetGeometryType reads it
  /// back with the same unchecked int-to-enum cast used by Type.
  /// </summary>
  public void SetType(TDataXtd_GeometryEnum T) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_SetType(swigCPtr, (int)T);
  }

  public TDataXtd_GeometryEnum GetGeometryType() {
    return (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetGeometryType(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned GUID in a new owning Standard_GUID, so repeated calls give
  /// distinct managed objects.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_ID(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a plain TDF_Attribute; pass it to DownCast to get a TDataXtd_Geometry
  /// view of it.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is created with ownership false, so disposing it leaves the native stream
    // alone; anOS remains the caller's.
    SWIGTYPE_p_Standard_OStream result = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The new modifier hides the base class static of the same name; calling it through the base
  /// class name reaches the base version instead.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_get_type_name();
    return ret;
  }

  public new static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetId(), true);
    return ret;
  }

  /// <summary>
  /// The result is always wrapped as owning; if the native cast yields a null pointer, the wrapper
  /// holds a zero handle, and Dispose skips the delete.
  /// </summary>
  public new static TDataXtd_Geometry DownCast(Standard.Standard_Transient T) {
    TDataXtd_Geometry result = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
