/*
 * Wraps a native 2D curve adaptor that reads an edge's parametric curve on a given face, on top of
 * Geom2dAdaptor_Curve. Construction or Initialize binds an edge and a face, and Edge and Face
 * return owned copies of that pair. The class keeps its own derived pointer next to the base's
 * upcast one, and Dispose deletes the native object only when this wrapper owns it, then hands
 * over to base.Dispose.
 */
namespace BRepAdaptor {
using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_Curve2d : Geom2dAdaptor.Geom2dAdaptor_Curve {
  /// <summary>
  /// Derived native pointer, which the BRepAdaptor_Curve2d_* calls need; the base holds the upcast
  /// form.
  /// </summary>
  private HandleRef swigCPtr;

  internal BRepAdaptor_Curve2d(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// BRepAdaptor_HCurve2d.ChangeCurve2d uses this with cMemoryOwn false and itself as Parent,
  /// giving a view that deletes nothing.
  /// </summary>
  internal BRepAdaptor_Curve2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepAdaptor_Curve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAdaptor_Curve2d() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means a repeated Dispose or the finalizer cannot
        // delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Curve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Empty owned adaptor; Initialize binds it to an edge and face afterwards.
  /// </summary>
  public BRepAdaptor_Curve2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve2d__SWIG_0(), true) {
  }

  public BRepAdaptor_Curve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve2d__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F)), true) {
    // A native construction failure is rethrown here, after the wrapper has been created.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    // Rebinds the existing native adaptor, so views taken earlier through an HCurve2d also see the
    // new edge and face.
    SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Initialize(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Edge Edge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Edge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face Face() {
    // Owned copy of the face; disposing it leaves the adaptor intact.
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve2d_Face(swigCPtr), true);
    return ret;
  }

}
}
