/*
 * Exposes a native geometric transformation to .NET by passing this wrapper's native handle, and
 * the handles of any argument objects, to P/Invoke entry points. The calls that pass object
 * handles, along with Transforms, then read a static pending-exception flag and rethrow the stored
 * exception on the managed side. The Set methods and Invert, Multiply, PreMultiply and Power act
 * on the native object this wrapper already points to. Inverted, Multiplied, Powered, Copy and
 * DownCast instead wrap a returned pointer with ownership set, so the new wrapper's Dispose
 * deletes it.
 */
namespace Geom {
using System;
using System.Runtime.InteropServices;

public class Geom_Transformation : Standard.Standard_Transient {
  /// <summary>
  /// The flag tells Dispose whether this wrapper deletes the native object; every constructor and
  /// factory in this class passes true.
  /// </summary>
  internal Geom_Transformation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a
  /// repeated Dispose, or one on a non-owning wrapper, skips the delete. The lock keeps two threads
  /// from both passing the handle test. Finalization is suppressed and base.Dispose runs last,
  /// still inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom_Transformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so it reads the native type name without needing an instance or a handle.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_get_type_name();
  }

  public Geom_Transformation() : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Transformation__SWIG_0(), true) {
  }

  /// <summary>
  /// The native object is built from T before the pending check; if the check throws, the
  /// constructor never completes and the caller receives no wrapper.
  /// </summary>
  public Geom_Transformation(gp.gp_Trsf T) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Transformation__SWIG_1(gp.gp_Trsf.getCPtr(T)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three SetMirror overloads differ only in argument type, and the compiler picks the one
  /// that reaches its own numbered native entry point from the static type of the argument.
  /// </summary>
  public void SetMirror(gp.gp_Pnt thePnt) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(thePnt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(gp.gp_Ax1 theA1) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_1(swigCPtr, gp.gp_Ax1.getCPtr(theA1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(gp.gp_Ax2 theA2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_2(swigCPtr, gp.gp_Ax2.getCPtr(theA2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(gp.gp_Ax1 theA1, double theAng) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetRotation(swigCPtr, gp.gp_Ax1.getCPtr(theA1), theAng);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(gp.gp_Pnt thePnt, double theScale) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetScale(swigCPtr, gp.gp_Pnt.getCPtr(thePnt), theScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both frames go to the native call; the one-argument overload below passes only the target
  /// frame to a separate entry point.
  /// </summary>
  public void SetTransformation(gp.gp_Ax3 theFromSystem1, gp.gp_Ax3 theToSystem2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTransformation__SWIG_0(swigCPtr, gp.gp_Ax3.getCPtr(theFromSystem1), gp.gp_Ax3.getCPtr(theToSystem2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(gp.gp_Ax3 theToSystem) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTransformation__SWIG_1(swigCPtr, gp.gp_Ax3.getCPtr(theToSystem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(gp.gp_Vec theVec) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTranslation__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(theVec));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P1 and P2 are passed in that order, so swapping them swaps the endpoints the native call
  /// receives.
  /// </summary>
  public void SetTranslation(gp.gp_Pnt P1, gp.gp_Pnt P2) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTranslation__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrsf(gp.gp_Trsf theTrsf) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTrsf(swigCPtr, gp.gp_Trsf.getCPtr(theTrsf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNegative() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_IsNegative(swigCPtr);
  }

  /// <summary>
  /// The native result is cast straight to the enum, so both sides must keep the same numeric
  /// values for each form.
  /// </summary>
  public gp.gp_TrsfForm Form() {
    return (gp.gp_TrsfForm)SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Form(swigCPtr);
  }

  public double ScaleFactor() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_ScaleFactor(swigCPtr);
  }

  /// <summary>
  /// The returned pointer goes into a new gp_Trsf created with its ownership flag set, separate
  /// from this wrapper.
  /// </summary>
  public gp.gp_Trsf Trsf() {
    return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Trsf(swigCPtr), true);
  }

  /// <summary>
  /// Row and column are forwarded unchanged; there is no range check on this side.
  /// </summary>
  public double Value(int theRow, int theCol) {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Value(swigCPtr, theRow, theCol);
  }

  /// <summary>
  /// Acts on this object; Inverted below returns a separate owning wrapper instead.
  /// </summary>
  public void Invert() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Invert(swigCPtr);
  }

  public Geom_Transformation Inverted() {
    return new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Inverted(swigCPtr), true);
  }

  /// <summary>
  /// Other is passed through Standard_Transient.getCPtr, so any wrapper derived from
  /// Standard_Transient can supply its handle.
  /// </summary>
  public Geom_Transformation Multiplied(Geom_Transformation Other) {
    Geom_Transformation ret = new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Multiplied(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same handle passing as Multiplied, but nothing new is returned; PreMultiply differs
  /// only in the side on which Other is applied.
  /// </summary>
  public void Multiply(Geom_Transformation theOther) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Multiply(swigCPtr, Standard.Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Power acts on this object, while Powered returns a new owning wrapper; N is forwarded
  /// unchanged in both.
  /// </summary>
  public void Power(int N) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Power(swigCPtr, N);
  }

  public Geom_Transformation Powered(int N) {
    return new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Powered(swigCPtr, N), true);
  }

  public void PreMultiply(Geom_Transformation Other) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_PreMultiply(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three doubles are passed by reference directly to native code, which reads the point and
  /// writes the transformed coordinates back into the caller's variables.
  /// </summary>
  public void Transforms(ref double theX, ref double theY, ref double theZ) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Transforms(swigCPtr, ref theX, ref theY, ref theZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Transformation Copy() {
    return new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Copy(swigCPtr), true);
  }

  /// <summary>
  /// Whatever pointer the native cast returns is wrapped with ownership set; if it is zero, Dispose
  /// on the result skips the delete because of its zero-handle test.
  /// </summary>
  public static Geom_Transformation DownCast(Standard.Standard_Transient T) {
    Geom_Transformation ret = new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
