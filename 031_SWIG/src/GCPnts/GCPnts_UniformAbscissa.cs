/*
 * Wraps one native uniform-abscissa object behind a managed handle and forwards every call to the
 * native interop layer. A public constructor creates and owns a native instance, and the matching
 * Initialize overloads feed new input to that same instance. IsDone, NbPoints, Parameter and
 * Abscissa then read back the stored results. Each constructor and Initialize call checks the
 * interop layer's pending-exception slot right after the native call, so a native failure surfaces
 * as a managed exception at the call site. Dispose, or the finalizer, releases the native instance
 * at most once.
 */
namespace GCPnts {
using System;
using System.Runtime.InteropServices;

public class GCPnts_UniformAbscissa : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer, so the wrapper cannot be collected while a
  /// P/Invoke call that received the handle is still running; after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object itself; Dispose clears it before
  /// deleting so that a second call cannot delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// for as long as this view of it exists.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a non-owning wrapper also keeps Parent alive; when
  /// cMemoryOwn is true, Parent is ignored.
  /// </summary>
  internal GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(GCPnts_UniformAbscissa obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Falls back to Dispose when the caller never disposed explicitly; once Dispose has run,
  /// SuppressFinalize keeps this from running again.
  /// </summary>
  ~GCPnts_UniformAbscissa() {
    Dispose();
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting the native object; the
  /// handle is zeroed even when it was not owned, so later calls pass a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_UniformAbscissa(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so a disposed object
      // never reaches the finalizer queue.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native instance with no input; it needs one of the Initialize overloads
  /// before its results mean anything, and unlike the other constructors it does not check for a
  /// pending native exception.
  /// </summary>
  public GCPnts_UniformAbscissa() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_0(), true) {
  }

  /// <summary>
  /// The this(...) chain runs first, so the native call has already returned and the handle is
  /// stored before this body checks the pending-exception slot and rethrows anything native code
  /// recorded.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the Toler overload but calls a different native entry point that takes no tolerance;
  /// the wrapper supplies no default value itself.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, double Abscissa) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 are forwarded as a parameter range on C, in the order given; no check here that U1
  /// is below U2.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U1, double U2, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_3(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U1, U2, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_4(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# overload resolution picks between Abscissa (double) and NbPoints (int) by argument type:
  /// new GCPnts_UniformAbscissa(c, 10, 0.001) binds here, while (c, 10.0, 0.001) binds to the
  /// Abscissa overload above.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An int literal such as (c, 5) lands here; writing 5.0 would select the double Abscissa
  /// overload and change the meaning completely.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_7(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With four arguments, (c, 5, 0.0, 1.0) binds here because the int literal matches NbPoints
  /// exactly; (c, 5.0, 0.0, 1.0) binds to the Abscissa range overload instead.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_8(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-runs the computation on the native object this wrapper already holds instead of allocating
  /// a new one; the int-versus-double overload rule described for the constructors applies here
  /// too.
  /// </summary>
  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_0(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Abscissa) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_1(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U1, double U2, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_2(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U1, U2, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_3(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int count overloads of Initialize; the native entry-point suffixes run from _4 to _7 for the
  /// 3D curve, following the four double-abscissa forms _0 to _3.
  /// </summary>
  public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_4(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_5(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_6(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_7(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D curve constructors use native suffixes _9 to _16, after the 3D ones at _1 to _8; each
  /// wrapper must stay paired with its entry point when overloads are added or reordered.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_9(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_10(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U1, double U2, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_11(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U1, U2, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_12(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_13(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_14(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2, double Toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_15(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2, Toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_16(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D Initialize overloads use suffixes _8 to _15, after the 3D ones at _0 to _7.
  /// </summary>
  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_8(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_9(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U1, double U2, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_10(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U1, U2, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_11(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_12(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_13(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2, double Toler) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_14(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2, Toler);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_15(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the readers below return the native value directly and do not check the
  /// pending-exception slot.
  /// </summary>
  public bool IsDone() {
    return SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_IsDone(swigCPtr);
  }

  /// <summary>
  /// This method shares its name with the NbPoints constructor argument but reads the count back
  /// from the native object, so it can differ from the value requested.
  /// </summary>
  public int NbPoints() {
    return SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_NbPoints(swigCPtr);
  }

  /// <summary>
  /// Index is forwarded unchanged; this wrapper enforces no range for it.
  /// </summary>
  public double Parameter(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Parameter(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Reads the value back from the native object, not the Abscissa argument that was passed in.
  /// </summary>
  public double Abscissa() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Abscissa(swigCPtr);
    return ret;
  }
}

}
