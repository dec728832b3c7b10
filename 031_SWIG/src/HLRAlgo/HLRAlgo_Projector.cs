/*
 * Wraps a native hidden-line projector behind a managed handle and forwards each call through the
 * SWIG P/Invoke layer. Every public constructor creates the native object and marks this wrapper
 * as its owner. Dispose, called directly or from the finalizer, deletes the native object only
 * while that ownership flag is set, and then clears the handle. Geometry arguments are passed as
 * the raw pointers of their own wrappers, so results from Directions, Transform and Project land
 * in those existing native objects. After calls that check for it, a pending native exception is
 * rethrown as a managed one.
 */
namespace HLRAlgo {

using System;
using System.Runtime.InteropServices;

public class HLRAlgo_Projector : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this object so the wrapper stays reachable for the length of
  /// each P/Invoke call; a zero handle means the native object is gone or was never attached.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object; it is cleared before the delete, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
              // Keeping a reference to the parent only for borrowed pointers stops the owning
              // wrapper from being collected, and its native memory freed, while this one is still
              // in use.
              if (!cMemoryOwn) {
                swigParent = Parent;
              }
  }

  internal static HandleRef getCPtr(HLRAlgo_Projector obj) {
    // A null wrapper becomes a zero pointer, so native code receives a null argument and this
    // method does not throw.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRAlgo_Projector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls, so only one of them sees the live handle and
    // performs the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_Projector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With the native side released, the finalizer would have nothing left to do, so it is
      // suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public HLRAlgo_Projector() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_0(), true) {
  }

  public HLRAlgo_Projector(gp.gp_Ax2 CS) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_1(gp.gp_Ax2.getCPtr(CS)), true) {
// The native constructor reports failure by recording a pending exception, which is rethrown here
// after the pointer has been wrapped.
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Ax2 CS, double Focus) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_2(gp.gp_Ax2.getCPtr(CS), Focus), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Trsf T, bool Persp, double Focus) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_3(gp.gp_Trsf.getCPtr(T), Persp, Focus), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Trsf T, bool Persp, double Focus, gp.gp_Vec2d v1, gp.gp_Vec2d v2, gp.gp_Vec2d v3) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_4(gp.gp_Trsf.getCPtr(T), Persp, Focus, gp.gp_Vec2d.getCPtr(v1), gp.gp_Vec2d.getCPtr(v2), gp.gp_Vec2d.getCPtr(v3)), true) {
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(gp.gp_Trsf T, bool Persp, double Focus) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Set(swigCPtr, gp.gp_Trsf.getCPtr(T), Persp, Focus);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call fills the vectors that D1, D2 and D3 already wrap; the managed references
  /// themselves are never reassigned.
  /// </summary>
  public void Directions(ref gp.gp_Vec2d D1, ref gp.gp_Vec2d D2, ref gp.gp_Vec2d D3) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Directions(swigCPtr, gp.gp_Vec2d.getCPtr(D1), gp.gp_Vec2d.getCPtr(D2), gp.gp_Vec2d.getCPtr(D3));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Scaled(bool On) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_0(swigCPtr, On);
  }

  public void Scaled() {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_1(swigCPtr);
  }

  public bool Perspective() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Perspective(swigCPtr);
  }

  public gp.gp_Trsf Transformation() {
    // The returned wrapper is marked as owner, so disposing it deletes the native object it points
    // to and does not touch the projector.
    return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transformation(swigCPtr), true);
  }

  public gp.gp_Trsf InvertedTransformation() {
    return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_InvertedTransformation(swigCPtr), true);
  }

  public gp.gp_Trsf FullTransformation() {
    return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_FullTransformation(swigCPtr), true);
  }

  public double Focus() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Focus(swigCPtr);
  }

  /// <summary>
  /// D is updated in place: its native object is modified, and the managed variable still refers to
  /// the same wrapper.
  /// </summary>
  public void Transform(ref gp.gp_Vec D) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(D));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(ref gp.gp_Pnt Pnt) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(Pnt));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(gp.gp_Pnt P, ref gp.gp_Pnt2d Pout) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Pnt2d.getCPtr(Pout));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// X, Y and Z are marshalled by reference and receive the values written by the native call.
  /// </summary>
  public void Project(gp.gp_Pnt P, ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P), ref X, ref Y, ref Z);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(gp.gp_Pnt P, gp.gp_Vec D1, ref gp.gp_Pnt2d Pout, ref gp.gp_Vec2d D1out) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_2(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1), gp.gp_Pnt2d.getCPtr(Pout), gp.gp_Vec2d.getCPtr(D1out));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Lin Shoot(double X, double Y) {
    return new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Shoot(swigCPtr, X, Y), true);
  }

}

}
