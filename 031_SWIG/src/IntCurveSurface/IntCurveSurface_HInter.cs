/*
 * Wraps a native curve-surface intersector so it can be driven from C#: a caller creates it, runs
 * one of the Perform overloads on a curve and a surface, then reads results through the query
 * methods inherited from IntCurveSurface_Intersection. The object holds two handles to the same
 * native instance: its own pointer, and the upcast pointer given to the base. Dispose releases the
 * native object through this class before the base clears its copy. Each Perform call checks for a
 * native error afterward and rethrows it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IntCurveSurface {
public class IntCurveSurface_HInter : IntCurveSurface_Intersection {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  internal IntCurveSurface_HInter(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntCurveSurface_HInter(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntCurveSurface_HInter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_HInter() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. Clearing swigCMemOwn before calling
  /// base.Dispose means the base sees no ownership and only drops its handle, so the object is
  /// deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IntCurveSurface_HInter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IntCurveSurface_HInter() : this(OCCwrapCSharpPINVOKE.new_IntCurveSurface_HInter(), true) {
  }

  public void Perform(Adaptor3d.Adaptor3d_HCurve Curve, Adaptor3d.Adaptor3d_HSurface Surface) {
    // A null curve or surface reaches the native call as a zero handle, since getCPtr maps null to
    // IntPtr.Zero. A native error recorded during the call is raised on the next line.
    OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Curve), Standard.Standard_Transient.getCPtr(Surface));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(Adaptor3d.Adaptor3d_HCurve Curve, IntCurveSurface_ThePolygonOfHInter Polygon, Adaptor3d.Adaptor3d_HSurface Surface) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(Polygon), Standard.Standard_Transient.getCPtr(Surface));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(Adaptor3d.Adaptor3d_HCurve Curve, IntCurveSurface_ThePolygonOfHInter ThePolygon, Adaptor3d.Adaptor3d_HSurface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(ThePolygon), Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// BndBSB is passed as the native object it wraps. The ref does not let the call replace the C#
  /// variable, which keeps referring to the same wrapper.
  /// </summary>
  public void Perform(Adaptor3d.Adaptor3d_HCurve Curve, IntCurveSurface_ThePolygonOfHInter ThePolygon, Adaptor3d.Adaptor3d_HSurface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron, ref Bnd.Bnd_BoundSortBox BndBSB) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(Curve), IntCurveSurface_ThePolygonOfHInter.getCPtr(ThePolygon), Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron), Bnd.Bnd_BoundSortBox.getCPtr(BndBSB));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(Adaptor3d.Adaptor3d_HCurve Curve, Adaptor3d.Adaptor3d_HSurface Surface, IntCurveSurface_ThePolyhedronOfHInter Polyhedron) {
    OCCwrapCSharpPINVOKE.IntCurveSurface_HInter_Perform__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(Curve), Standard.Standard_Transient.getCPtr(Surface), IntCurveSurface_ThePolyhedronOfHInter.getCPtr(Polyhedron));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
