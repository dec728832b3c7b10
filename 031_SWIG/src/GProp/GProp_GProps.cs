/*
 * Wraps a native mass-properties object behind a pointer held in a HandleRef and forwards every
 * query and update to OCCwrapCSharpPINVOKE. A wrapper created with cMemoryOwn true frees the
 * native object in Dispose, whether Dispose is called directly or from the finalizer, and then
 * zeroes its handle so later calls find nothing to free. Add merges another instance's native data
 * into this one. The accessors that return gp_Pnt, gp_Mat, GProp_PrincipalProps or a copy wrap the
 * native result as a new owning wrapper. Calls that take object or ref arguments check
 * SWIGPendingException afterwards and rethrow any exception the native side recorded.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace GProp {
public class GProp_GProps : IDisposable {
  /// <summary>
  /// Native pointer, with this wrapper as the HandleRef owner, which keeps the wrapper reachable
  /// while a P/Invoke call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the Parent object stays reachable for as long as this
  /// wrapper does.
  /// </summary>
  protected object swigParent;

  internal GProp_GProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GProp_GProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(cMemoryOwn == false)
    {
        swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(GProp_GProps obj) {
    // A null wrapper is passed to native code as a zero pointer rather than throwing here.
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~GProp_GProps() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero check make repeated calls delete the native object at most once.
    // Non-owning wrappers only drop the pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GProp_GProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public GProp_GProps() : this(OCCwrapCSharpPINVOKE.new_GProp_GProps__SWIG_0(), true) {
  }

  public GProp_GProps(gp.gp_Pnt SystemLocation) : this(OCCwrapCSharpPINVOKE.new_GProp_GProps__SWIG_1(gp.gp_Pnt.getCPtr(SystemLocation)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Density is passed to the native Add along with Item's pointer. A null Item becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public void Add(GProp_GProps Item, double Density) {
    OCCwrapCSharpPINVOKE.GProp_GProps_Add__SWIG_0(swigCPtr, GProp_GProps.getCPtr(Item), Density);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GProp_GProps Item) {
    OCCwrapCSharpPINVOKE.GProp_GProps_Add__SWIG_1(swigCPtr, GProp_GProps.getCPtr(Item));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Mass() {
    return OCCwrapCSharpPINVOKE.GProp_GProps_Mass(swigCPtr);
  }

  public gp.gp_Pnt CentreOfMass() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.GProp_GProps_CentreOfMass(swigCPtr), true);
  }

  public gp.gp_Mat MatrixOfInertia() {
    return new gp.gp_Mat(OCCwrapCSharpPINVOKE.GProp_GProps_MatrixOfInertia(swigCPtr), true);
  }

  /// <summary>
  /// The results come back through the three ref arguments. Because they are ref, their incoming
  /// values are also passed to native code.
  /// </summary>
  public void StaticMoments(ref double Ix, ref double Iy, ref double Iz) {
    OCCwrapCSharpPINVOKE.GProp_GProps_StaticMoments(swigCPtr, ref Ix, ref Iy, ref Iz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MomentOfInertia(gp.gp_Ax1 A) {
    double ret = OCCwrapCSharpPINVOKE.GProp_GProps_MomentOfInertia(swigCPtr, gp.gp_Ax1.getCPtr(A));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GProp.GProp_PrincipalProps PrincipalProperties() {
    return new GProp.GProp_PrincipalProps(OCCwrapCSharpPINVOKE.GProp_GProps_PrincipalProperties(swigCPtr), true);
  }

  public double RadiusOfGyration(gp.gp_Ax1 A) {
    double ret = OCCwrapCSharpPINVOKE.GProp_GProps_RadiusOfGyration(swigCPtr, gp.gp_Ax1.getCPtr(A));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GProp_GProps MakeCopy() {
    return new GProp_GProps(OCCwrapCSharpPINVOKE.GProp_GProps_MakeCopy(swigCPtr), true);
  }

  /// <summary>
  /// AsReference hands back the same wrapper, and AsCopy returns a new owning native copy via
  /// MakeCopy. A default CRef has a null Ptr, so AsCopy then throws NullReferenceException.
  /// </summary>
  public struct CRef
  {
    public GProp_GProps Ptr;
    public CRef(GProp_GProps ptr)
    {
      Ptr = ptr;
    }
    public GProp.GProp_GProps AsReference()
    {
      return Ptr;
    }
    public GProp.GProp_GProps AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}
}
