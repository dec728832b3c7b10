/*
 * Serves as the base wrapper for native 2D geometry objects. Each member passes swigCPtr and its
 * argument pointers to a native entry point, then rethrows any exception the native layer left
 * pending. The transforming members come in two forms. Mirror, Rotate, Scale, Translate and
 * Transform act on the native object this wrapper points at. Mirrored, Rotated, Scaled, Translated
 * and Transformed return a new Geom2d_Geometry that owns the pointer the native call hands back.
 * Transform and Copy are virtual, so subclasses route them to their own native functions.
 */
namespace Geom2d {
public class Geom2d_Geometry : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn true, Dispose will delete the native object.
  /// </summary>
  internal Geom2d_Geometry(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Same release order as the subclasses: under the lock, delete only if owned, clear the
    // handle, suppress finalization, then call the parent's Dispose.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Geometry(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The two Mirror overloads are told apart by argument type, a point here or an axis below, and
  /// each maps to its own native entry point.
  /// </summary>
  public void Mirror(gp.gp_Pnt2d P) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirror__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(gp.gp_Ax2d A) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirror__SWIG_1(swigCPtr, gp.gp_Ax2d.getCPtr(A));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ang is passed straight through; its unit and sign convention are set by the native function.
  /// </summary>
  public void Rotate(gp.gp_Pnt2d P, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Rotate(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S goes to the native scale unchanged; no range check happens on the C# side.
  /// </summary>
  public void Scale(gp.gp_Pnt2d P, double S) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Scale(swigCPtr, gp.gp_Pnt2d.getCPtr(P), S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(gp.gp_Vec2d V) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translate__SWIG_0(swigCPtr, gp.gp_Vec2d.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the translation as the move from P1 to P2 rather than as a vector, via a separate native
  /// overload.
  /// </summary>
  public void Translate(gp.gp_Pnt2d P1, gp.gp_Pnt2d P2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translate__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P1), gp.gp_Pnt2d.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so that Geom2d_Ellipse and Geom2d_Hyperbola can substitute their own native transform;
  /// calling through this base type still dispatches to them.
  /// </summary>
  public virtual void Transform(gp.gp_Trsf2d T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Geometry Mirrored(gp.gp_Pnt2d P) {
    // The owning wrapper is built first and returned only after the pending-exception check
    // passes.
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirrored__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Mirrored(gp.gp_Ax2d A) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirrored__SWIG_1(swigCPtr, gp.gp_Ax2d.getCPtr(A)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Rotated(gp.gp_Pnt2d P, double Ang) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Rotated(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Ang), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Scaled(gp.gp_Pnt2d P, double S) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Scaled(swigCPtr, gp.gp_Pnt2d.getCPtr(P), S), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Transformed(gp.gp_Trsf2d T) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Transformed(swigCPtr, gp.gp_Trsf2d.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-form pattern as Translate: a vector overload here, a point-pair overload below.
  /// </summary>
  public Geom2d_Geometry Translated(gp.gp_Vec2d V) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translated__SWIG_0(swigCPtr, gp.gp_Vec2d.getCPtr(V)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Translated(gp.gp_Pnt2d P1, gp.gp_Pnt2d P2) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translated__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P1), gp.gp_Pnt2d.getCPtr(P2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subclasses override this, but every copy shown is still typed as Geom2d_Geometry, so callers
  /// downcast to reach subclass members.
  /// </summary>
  public virtual Geom2d_Geometry Copy() {
    return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_Copy(swigCPtr), true);
  }

  /// <summary>
  /// Static, so it needs no native instance; the string comes straight from the native layer.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_get_type_name();
  }

  /// <summary>
  /// Takes any Standard_Transient and wraps the native cast result with ownership; exceptions are
  /// checked only after the wrapper exists.
  /// </summary>
  public static Geom2d_Geometry DownCast(Standard.Standard_Transient T) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
