/*
 * Wraps a native vertex behind a HandleRef and forwards each coordinate read, write, distance
 * query and JSON dump to a matching P/Invoke entry in SWIG.OCCwrapCSharpPINVOKE. The swigCMemOwn
 * flag decides whether Dispose deletes the native object, whether Dispose is called directly or by
 * the finalizer. The public constructors and MakeCopy set that flag, while wrappers around
 * borrowed pointers leave it false. Calls that can raise native errors check SWIGPendingException
 * afterwards and rethrow it on the managed side. CRef lets a caller choose between sharing a
 * wrapper and taking an owned copy.
 */
namespace Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vertex : IDisposable {
  /// <summary>
  /// Holds the native address; it becomes IntPtr.Zero after Dispose, so later member calls pass a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Graphic3d_Vertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the native memory, it keeps Parent referenced, so that object
  /// cannot be garbage-collected while this wrapper is reachable.
  /// </summary>
  internal Graphic3d_Vertex(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Graphic3d_Vertex obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Vertex() {
    Dispose();
  }

  public virtual void Dispose() {
    // swigCMemOwn is cleared before the delete and the handle is zeroed afterwards. A second
    // Dispose, or the finalizer after an explicit Dispose, is therefore a no-op rather than a
    // double delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_Vertex() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_0(), true) {
  }

  public Graphic3d_Vertex(float theX, float theY, float theZ) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_1(theX, theY, theZ), true) {
  }

  public Graphic3d_Vertex(double theX, double theY, double theZ) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vertex__SWIG_2(theX, theY, theZ), true) {
  }

  public void SetCoord(float theX, float theY, float theZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_SetCoord__SWIG_0(swigCPtr, theX, theY, theZ);
  }

  public void SetCoord(double theX, double theY, double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_SetCoord__SWIG_1(swigCPtr, theX, theY, theZ);
  }

  public void Coord(ref float theX, ref float theY, ref float theZ) {
    // The native call writes the three components straight into the caller's variables through the
    // ref parameters.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Coord__SWIG_0(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Coord(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Coord__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float X() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_X(swigCPtr);
    return ret;
  }

  public float Y() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Y(swigCPtr);
    return ret;
  }

  public float Z() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Z(swigCPtr);
    return ret;
  }

  public float Distance(Graphic3d_Vertex theOther) {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_Distance(swigCPtr, Graphic3d_Vertex.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_float xyz {
    set {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_xyz_set(swigCPtr, SWIG.SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_xyz_get(swigCPtr);
      // The returned wrapper never owns the array, so disposing it leaves the vertex intact; a
      // zero pointer yields null.
      SWIG.SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public Graphic3d_Vertex MakeCopy() {
    // The copy is owned, so it must be disposed independently of this vertex.
    Graphic3d_Vertex ret = new Graphic3d_Vertex(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vertex_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public Graphic3d_Vertex Ptr;

    public CRef (Graphic3d_Vertex ptr) {
      Ptr = ptr;
    }
    
    public Graphic3d_Vertex AsReference() {
      return Ptr;
    }

    /// <summary>
    /// AsReference shares this wrapper and its native object, whereas this returns a separate owned
    /// copy. A default CRef has a null Ptr and throws NullReferenceException here.
    /// </summary>
    public Graphic3d_Vertex AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}

}
