/*
 * Base wrapper for native geometry objects, derived from MMgt_TShared. It offers two families of
 * transforms. Mirror, Rotate, Scale, Translate and Transform return nothing and act through
 * swigCPtr on the native object. Mirrored, Rotated, Scaled, Transformed and Translated each wrap a
 * pointer returned by native code in a new owned Geom_Geometry. Every call that passes a wrapped
 * argument is followed by a SWIGPendingException check, turning a recorded native error into a
 * managed throw. Transform and Copy are virtual, and curve subclasses such as Geom_Ellipse and
 * Geom_Hyperbola override them.
 */
namespace Geom
{

using System;
using System.Runtime.InteropServices;


public class Geom_Geometry : MMgt.MMgt_TShared {
  /// <summary>
  /// Internal, so only this assembly builds wrappers from raw pointers; Copy and all the ...ed
  /// methods use it, so their results are typed as this base class whatever the native object is.
  /// </summary>
  internal Geom_Geometry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Under a lock, ownership is cleared before delete_Geom_Geometry runs, and the handle is zeroed
  /// so later calls find nothing to free; finalization is then suppressed and the MMgt_TShared
  /// Dispose is called.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Geometry(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The three Mirror overloads reach distinct entry points chosen by argument type: a gp_Pnt, a
  /// gp_Ax1 or a gp_Ax2.
  /// </summary>
  public void Mirror(gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(gp.gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_1(swigCPtr, gp.gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(gp.gp_Ax2 A2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirror__SWIG_2(swigCPtr, gp.gp_Ax2.getCPtr(A2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ang and the axis are forwarded unchanged; the rotation is computed natively on the object
  /// behind swigCPtr.
  /// </summary>
  public void Rotate(gp.gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Rotate(swigCPtr, gp.gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Scale(gp.gp_Pnt P, double S) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Scale(swigCPtr, gp.gp_Pnt.getCPtr(P), S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two Translate overloads reach separate entry points, one taking a vector and one taking a pair
  /// of points.
  /// </summary>
  public void Translate(gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Translate__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(gp.gp_Pnt P1, gp.gp_Pnt P2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Translate__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so subclasses can route to their own native entry point. Mirror, Rotate, Scale and
  /// Translate above call their own entry points and never pass through this method on the managed
  /// side, so an override here does not change them.
  /// </summary>
  public virtual void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as owned, so the caller must dispose the new Geom_Geometry; the
  /// same holds for every ...ed method below.
  /// </summary>
  public Geom_Geometry Mirrored(gp.gp_Pnt P) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Geometry Mirrored(gp.gp_Ax1 A1) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_1(swigCPtr, gp.gp_Ax1.getCPtr(A1)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Geometry Mirrored(gp.gp_Ax2 A2) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Mirrored__SWIG_2(swigCPtr, gp.gp_Ax2.getCPtr(A2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument pair as Rotate, but the result is a separate wrapper and not a change made
  /// through swigCPtr.
  /// </summary>
  public Geom_Geometry Rotated(gp.gp_Ax1 A1, double Ang) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Rotated(swigCPtr, gp.gp_Ax1.getCPtr(A1), Ang), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Geometry Scaled(gp.gp_Pnt P, double S) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Scaled(swigCPtr, gp.gp_Pnt.getCPtr(P), S), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a gp_Trsf like Transform but calls its own entry point and is not virtual, so subclass
  /// overrides of Transform do not affect it.
  /// </summary>
  public Geom_Geometry Transformed(gp.gp_Trsf T) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Transformed(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Geometry Translated(gp.gp_Vec V) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Translated__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(V)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Geometry Translated(gp.gp_Pnt P1, gp.gp_Pnt P2) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Translated__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual: subclasses override it with their own entry point but keep the Geom_Geometry return
  /// type. It takes no argument and no pending-exception check follows.
  /// </summary>
  public virtual Geom_Geometry Copy() {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Copy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so each subclass's own get_type_name hides this one rather than overriding it; which
  /// one runs depends on the type named at the call site.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns as an owned Geom_Geometry and then checks
  /// for a pending exception.
  /// </summary>
  public static Geom_Geometry DownCast(Standard.Standard_Transient T) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
