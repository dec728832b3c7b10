/*
 * Wraps a native plate object. Constraints go in through the Load overloads, SolveTI is the
 * solving call, and results come back as gp_XYZ values from Evaluate and EvaluateDerivative. Every
 * method forwards this wrapper's handle to a matching native entry point. The wrapper holds
 * nothing beyond the handle, the ownership flag and an optional parent, so any call order the
 * plate needs is kept on the native side. Calls that take wrapped object arguments check for a
 * pending native exception afterwards and rethrow it, while calls taking only numbers or nothing
 * do not. The nested CRef lets a caller choose between borrowing a returned plate and taking an
 * owned copy.
 */
namespace Plate {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Plate_Plate : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Only assigned when the wrapper does not own its pointer, so the object that does own it cannot
  /// be collected first.
  /// </summary>
  protected object swigParent;

  internal Plate_Plate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Plate_Plate(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// this method throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_Plate obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_Plate() {
    Dispose();
  }

  /// <summary>
  /// Deletes native memory only when this wrapper owns it. Clearing the ownership flag and zeroing
  /// the handle makes repeated calls, including the one from the finalizer, do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plate_Plate(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Plate_Plate() : this(OCCwrapCSharpPINVOKE.new_Plate_Plate__SWIG_0(), true) {
  }

  /// <summary>
  /// Ref reaches native code through getCPtr, so a null Ref becomes a null pointer. The new wrapper
  /// owns the native result.
  /// </summary>
  public Plate_Plate(Plate_Plate Ref) : this(OCCwrapCSharpPINVOKE.new_Plate_Plate__SWIG_1(Plate_Plate.getCPtr(Ref)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped without ownership and with this plate as parent. Disposing the
  /// returned wrapper therefore never deletes native memory, and this plate stays reachable while
  /// the result is held. The caller then picks AsReference or AsCopy on the CRef.
  /// </summary>
  public CRef Copy(Plate_Plate Ref) {
    Plate_Plate ret = new Plate_Plate(OCCwrapCSharpPINVOKE.Plate_Plate_Copy(swigCPtr, Plate_Plate.getCPtr(Ref)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new CRef(ret);
  }

  /// <summary>
  /// Each Load overload goes to its own native entry, chosen at compile time by the argument's
  /// static type. A null constraint is passed as a null pointer.
  /// </summary>
  public void Load(Plate_PinpointConstraint PConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_0(swigCPtr, Plate_PinpointConstraint.getCPtr(PConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_LinearXYZConstraint LXYZConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_1(swigCPtr, Plate_LinearXYZConstraint.getCPtr(LXYZConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_LinearScalarConstraint LScalarConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_2(swigCPtr, Plate_LinearScalarConstraint.getCPtr(LScalarConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_GlobalTranslationConstraint GTConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_3(swigCPtr, Plate_GlobalTranslationConstraint.getCPtr(GTConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_LineConstraint LConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_4(swigCPtr, Plate_LineConstraint.getCPtr(LConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_PlaneConstraint PConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_5(swigCPtr, Plate_PlaneConstraint.getCPtr(PConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_SampledCurveConstraint SCConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_6(swigCPtr, Plate_SampledCurveConstraint.getCPtr(SCConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_GtoCConstraint GtoCConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_7(swigCPtr, Plate_GtoCConstraint.getCPtr(GtoCConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(Plate_FreeGtoCConstraint FGtoCConst) {
    OCCwrapCSharpPINVOKE.Plate_Plate_Load__SWIG_8(swigCPtr, Plate_FreeGtoCConstraint.getCPtr(FGtoCConst));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter SolveTI overloads call separate native entries instead of filling in defaults
  /// here, so the values used for an omitted ord or anisotropie are decided natively.
  /// </summary>
  public void SolveTI(int ord, double anisotropie) {
    OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_0(swigCPtr, ord, anisotropie);
  }

  public void SolveTI(int ord) {
    OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_1(swigCPtr, ord);
  }

  public void SolveTI() {
    OCCwrapCSharpPINVOKE.Plate_Plate_SolveTI__SWIG_2(swigCPtr);
  }

  public bool IsDone() {
    return OCCwrapCSharpPINVOKE.Plate_Plate_IsDone(swigCPtr);
  }

  /// <summary>
  /// destroy leaves swigCPtr and swigCMemOwn unchanged; Dispose remains the only member that clears
  /// them.
  /// </summary>
  public void destroy() {
    OCCwrapCSharpPINVOKE.Plate_Plate_destroy(swigCPtr);
  }

  public void Init() {
    OCCwrapCSharpPINVOKE.Plate_Plate_Init(swigCPtr);
  }

  /// <summary>
  /// The returned gp_XYZ is wrapped with ownership, so its native memory is released when the
  /// caller disposes it or it is finalized.
  /// </summary>
  public gp.gp_XYZ Evaluate(gp.gp_XY point2d) {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.Plate_Plate_Evaluate(swigCPtr, gp.gp_XY.getCPtr(point2d)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iu and iv are passed through without any checking here.
  /// </summary>
  public gp.gp_XYZ EvaluateDerivative(gp.gp_XY point2d, int iu, int iv) {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.Plate_Plate_EvaluateDerivative(swigCPtr, gp.gp_XY.getCPtr(point2d), iu, iv), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CoefPol(SWIGTYPE_p_Handle_TColgp_HArray2OfXYZ Coefs) {
    OCCwrapCSharpPINVOKE.Plate_Plate_CoefPol(swigCPtr, SWIGTYPE_p_Handle_TColgp_HArray2OfXYZ.getCPtr(Coefs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPolynomialPartOnly(bool PPOnly) {
    OCCwrapCSharpPINVOKE.Plate_Plate_SetPolynomialPartOnly__SWIG_0(swigCPtr, PPOnly);
  }

  public void SetPolynomialPartOnly() {
    OCCwrapCSharpPINVOKE.Plate_Plate_SetPolynomialPartOnly__SWIG_1(swigCPtr);
  }

  public int Continuity() {
    return OCCwrapCSharpPINVOKE.Plate_Plate_Continuity(swigCPtr);
  }

  /// <summary>
  /// All four bounds are ref parameters, so C# requires them to be assigned before the call; after
  /// it they hold whatever the native call wrote.
  /// </summary>
  public void UVBox(ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    OCCwrapCSharpPINVOKE.Plate_Plate_UVBox(swigCPtr, ref UMin, ref UMax, ref VMin, ref VMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UVConstraints(SWIGTYPE_p_TColgp_SequenceOfXY Seq) {
    OCCwrapCSharpPINVOKE.Plate_Plate_UVConstraints(swigCPtr, SWIGTYPE_p_TColgp_SequenceOfXY.getCPtr(Seq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns an owning wrapper; CRef.AsCopy relies on this to hand out a copy independent of
  /// the original's lifetime.
  /// </summary>
  public Plate_Plate MakeCopy() {
    return new Plate_Plate(OCCwrapCSharpPINVOKE.Plate_Plate_MakeCopy(swigCPtr), true);
  }

  
  /// <summary>
  /// AsReference returns the held wrapper itself, sharing its native object and its ownership
  /// state. AsCopy returns a new owning wrapper from MakeCopy. AsCopy throws NullReferenceException
  /// when Ptr is null.
  /// </summary>
  public struct CRef {
    public Plate_Plate Ptr;
    public CRef(Plate_Plate ptr) { Ptr = ptr; }
    public Plate_Plate AsReference() { return Ptr; }
    public Plate_Plate AsCopy() { return Ptr.MakeCopy(); }
  }


}

}
