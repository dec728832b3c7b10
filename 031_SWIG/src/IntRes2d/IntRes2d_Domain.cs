/*
 * Wraps a native IntRes2d_Domain object in a C# handle. Each instance keeps the native pointer in
 * swigCPtr, and every method forwards that pointer and its arguments to a matching
 * OCCwrapCSharpPINVOKE entry point. Whether the wrapper deletes the native object depends on the
 * ownership flag given at construction. Calls that can raise native errors check the
 * pending-exception slot as soon as they return and rethrow it in C#.
 */
namespace IntRes2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class IntRes2d_Domain : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each native call. It is set to zero once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the native object is deleted once at most.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable while this wrapper borrows a pointer into memory that the
  /// owner holds.
  /// </summary>
  protected object swigParent;

  internal IntRes2d_Domain(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal IntRes2d_Domain(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only non-owning wrappers keep a parent; an owning wrapper needs nothing else kept alive.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of C#
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(IntRes2d_Domain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_Domain() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls wait, so they see the cleared flag. Later calls,
    // including the one from the finalizer, find Handle zero and only suppress finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IntRes2d_Domain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntRes2d_Domain() : this(OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_0(), true) {
  }

  public IntRes2d_Domain(gp.gp_Pnt2d Pnt1, double Par1, double Tol1, gp.gp_Pnt2d Pnt2, double Par2, double Tol2) : this(OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_1(gp.gp_Pnt2d.getCPtr(Pnt1), Par1, Tol1, gp.gp_Pnt2d.getCPtr(Pnt2), Par2, Tol2), true) {
    // Native errors are parked in a pending slot during the call. This check turns them into C#
    // exceptions once construction has finished.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_Domain(gp.gp_Pnt2d Pnt, double Par, double Tol, bool First) : this(OCCwrapCSharpPINVOKE.new_IntRes2d_Domain__SWIG_2(gp.gp_Pnt2d.getCPtr(Pnt), Par, Tol, First), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(gp.gp_Pnt2d Pnt1, double Par1, double Tol1, gp.gp_Pnt2d Pnt2, double Par2, double Tol2) {
    OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(Pnt1), Par1, Tol1, gp.gp_Pnt2d.getCPtr(Pnt2), Par2, Tol2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues() {
    OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_1(swigCPtr);
  }

  public void SetValues(gp.gp_Pnt2d Pnt, double Par, double Tol, bool First) {
    OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetValues__SWIG_2(swigCPtr, gp.gp_Pnt2d.getCPtr(Pnt), Par, Tol, First);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEquivalentParameters(double zero, double period) {
    OCCwrapCSharpPINVOKE.IntRes2d_Domain_SetEquivalentParameters(swigCPtr, zero, period);
  }

  public bool HasFirstPoint() {
    bool ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_HasFirstPoint(swigCPtr);
    return ret;
  }

  public double FirstParameter() {
    double ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstParameter(swigCPtr);
    return ret;
  }

  public gp.gp_Pnt2d FirstPoint() {
    // The returned point owns a new native object, separate from this domain.
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstPoint(swigCPtr), true);
    return ret;
  }

  public double FirstTolerance() {
    double ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_FirstTolerance(swigCPtr);
    return ret;
  }

  public bool HasLastPoint() {
    bool ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_HasLastPoint(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastParameter(swigCPtr);
    return ret;
  }

  public gp.gp_Pnt2d LastPoint() {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastPoint(swigCPtr), true);
    return ret;
  }

  public double LastTolerance() {
    double ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_LastTolerance(swigCPtr);
    return ret;
  }

  public bool IsClosed() {
    bool ret = OCCwrapCSharpPINVOKE.IntRes2d_Domain_IsClosed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both values are sent in and written back through ref.
  /// </summary>
  public void EquivalentParameters(ref double zero, ref double zeroplusperiod) {
    OCCwrapCSharpPINVOKE.IntRes2d_Domain_EquivalentParameters(swigCPtr, ref zero, ref zeroplusperiod);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_Domain MakeCopy() {
    // The copy owns its own native object and is disposed independently of this one.
    IntRes2d_Domain ret = new IntRes2d_Domain(OCCwrapCSharpPINVOKE.IntRes2d_Domain_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Lets callers choose between sharing this wrapper and taking an independent copy. AsReference
  /// returns Ptr itself. AsCopy goes through MakeCopy, so a null Ptr throws NullReferenceException
  /// there.
  /// </summary>
  public struct CRef {

    public CRef(IntRes2d_Domain ptr){ Ptr = ptr; }

    public
    IntRes2d_Domain Ptr;
    public IntRes2d_Domain AsReference(){ return Ptr; }
    public IntRes2d_Domain AsCopy(){ return Ptr.MakeCopy(); }
  }

}

}
