/*
 * Wraps one native uniform-deflection object behind a managed handle and forwards each call to the
 * native interop layer. Constructors create and own a native instance for a 3D or 2D curve,
 * optionally restricted to a U1–U2 range, and Initialize overloads feed new input to the same
 * instance. IsDone, NbPoints, Parameter, Value and Deflection then read the results back. After
 * each constructor or Initialize call, any exception recorded by native code is rethrown. Dispose,
 * or the finalizer, deletes the native instance at most once.
 */
namespace GCPnts {
using System;
using System.Runtime.InteropServices;

public class GCPnts_UniformDeflection : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper for the duration of each P/Invoke call; it becomes
  /// IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so that repeated Dispose calls skip the deletion.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the owner of the native memory stays reachable.
  /// </summary>
  protected object swigParent;

  internal GCPnts_UniformDeflection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GCPnts_UniformDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is passed on to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GCPnts_UniformDeflection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_UniformDeflection() {
    Dispose();
  }

  /// <summary>
  /// Locks to serialise the finalizer against an explicit call; after this runs, every method
  /// passes a null handle to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_UniformDeflection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty owned native instance to be filled by Initialize; this is the only
  /// constructor without a pending-exception check.
  /// </summary>
  public GCPnts_UniformDeflection() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_0(), true) {
  }

  /// <summary>
  /// WithControl is passed straight to native code; the overload without it calls a separate native
  /// entry point rather than supplying a default here.
  /// </summary>
  public GCPnts_UniformDeflection(Adaptor3d.Adaptor3d_Curve C, double Deflection, bool WithControl) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, WithControl), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No int overload exists, so new GCPnts_UniformDeflection(c, 1) converts 1 to 1.0 and binds here
  /// as the deflection.
  /// </summary>
  public GCPnts_UniformDeflection(Adaptor3d.Adaptor3d_Curve C, double Deflection) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native constructor suffixes alternate between curve kinds: 3D uses _1, _2, _5 and _6, and
  /// 2D uses _3, _4, _7 and _8.
  /// </summary>
  public GCPnts_UniformDeflection(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, bool WithControl) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, WithControl), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformDeflection(Adaptor2d.Adaptor2d_Curve2d C, double Deflection) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 are forwarded as given; with five arguments, (c, 0.1, 0.0, 1.0, true) binds here.
  /// </summary>
  public GCPnts_UniformDeflection(Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2, bool WithControl) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2, WithControl), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformDeflection(Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformDeflection(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2, bool WithControl) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_7(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2, WithControl), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformDeflection(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_8(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses the existing native object; the Initialize suffixes are _0, _1, _4 and _5 for 3D and
  /// _2, _3, _6 and _7 for 2D.
  /// </summary>
  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Deflection, bool WithControl) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_0(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, WithControl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Deflection) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_1(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, bool WithControl) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_2(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, WithControl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Deflection) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_3(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2, bool WithControl) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_4(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2, WithControl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_5(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2, bool WithControl) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_6(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2, WithControl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Initialize__SWIG_7(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The readers return native values without checking for a pending exception.
  /// </summary>
  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_IsDone(swigCPtr);
  }

  public int NbPoints() {
    return SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_NbPoints(swigCPtr);
  }

  /// <summary>
  /// Index goes to native code unchanged, with no range check here.
  /// </summary>
  public double Parameter(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Parameter(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned native pointer in a new gp_Pnt, passing true in the position
  /// these wrappers use for ownership, so the point's lifetime is managed by that gp_Pnt.
  /// </summary>
  public gp.gp_Pnt Value(int Index) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Value(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Returns the value held by the native object, not a cached copy of the Deflection argument.
  /// </summary>
  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Deflection(swigCPtr);
    return ret;
  }
}

}
