/*
 * Wraps a native principal-properties object with the same scheme as the mass-properties wrapper.
 * It holds a HandleRef to the native pointer, an ownership flag that decides whether Dispose
 * deletes it, and an optional parent reference for borrowed instances.
 * GProp_GProps.PrincipalProperties returns instances as owning wrappers, and a default one can
 * also be built directly. Symmetry checks come with and without a tolerance argument. The moment
 * and radius queries fill three ref doubles and then check for a pending native exception, and
 * each axis accessor returns a new owning gp_Vec.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace GProp {
public class GProp_PrincipalProps : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GProp_PrincipalProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GProp_PrincipalProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(cMemoryOwn == false)
    {
        swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(GProp_PrincipalProps obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~GProp_PrincipalProps() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GProp_PrincipalProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public GProp_PrincipalProps() : this(OCCwrapCSharpPINVOKE.new_GProp_PrincipalProps(), true) {
  }

  /// <summary>
  /// This overload sends no tolerance; the overload below passes aTol through unchanged.
  /// </summary>
  public bool HasSymmetryAxis() {
    return OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_0(swigCPtr);
  }

  public bool HasSymmetryAxis(double aTol) {
    return OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryAxis__SWIG_1(swigCPtr, aTol);
  }

  public bool HasSymmetryPoint() {
    return OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_0(swigCPtr);
  }

  public bool HasSymmetryPoint(double aTol) {
    return OCCwrapCSharpPINVOKE.GProp_PrincipalProps_HasSymmetryPoint__SWIG_1(swigCPtr, aTol);
  }

  /// <summary>
  /// Fills Ixx, Iyy and Izz from native code, then throws any exception the native call recorded.
  /// </summary>
  public void Moments(ref double Ixx, ref double Iyy, ref double Izz) {
    OCCwrapCSharpPINVOKE.GProp_PrincipalProps_Moments(swigCPtr, ref Ixx, ref Iyy, ref Izz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning gp_Vec, whose lifetime is independent of this object and which
  /// must be disposed on its own.
  /// </summary>
  public gp.gp_Vec FirstAxisOfInertia() {
    return new gp.gp_Vec(OCCwrapCSharpPINVOKE.GProp_PrincipalProps_FirstAxisOfInertia(swigCPtr), true);
  }

  public gp.gp_Vec SecondAxisOfInertia() {
    return new gp.gp_Vec(OCCwrapCSharpPINVOKE.GProp_PrincipalProps_SecondAxisOfInertia(swigCPtr), true);
  }

  public gp.gp_Vec ThirdAxisOfInertia() {
    return new gp.gp_Vec(OCCwrapCSharpPINVOKE.GProp_PrincipalProps_ThirdAxisOfInertia(swigCPtr), true);
  }

  /// <summary>
  /// Same pattern as Moments: three ref outputs followed by the pending-exception check.
  /// </summary>
  public void RadiusOfGyration(ref double Rxx, ref double Ryy, ref double Rzz) {
    OCCwrapCSharpPINVOKE.GProp_PrincipalProps_RadiusOfGyration(swigCPtr, ref Rxx, ref Ryy, ref Rzz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GProp_PrincipalProps MakeCopy() {
    return new GProp_PrincipalProps(OCCwrapCSharpPINVOKE.GProp_PrincipalProps_MakeCopy(swigCPtr), true);
  }

  /// <summary>
  /// AsCopy goes through MakeCopy, so its result owns a separate native object, while AsReference
  /// shares this wrapper and its lifetime.
  /// </summary>
  public struct CRef
  {
    public GProp_PrincipalProps Ptr;
    public CRef(GProp_PrincipalProps ptr)
    {
      Ptr = ptr;
    }
    public GProp.GProp_PrincipalProps AsReference()
    {
      return Ptr;
    }
    public GProp.GProp_PrincipalProps AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}
}
