/*
 * Wraps a native 2D transformation held by pointer. Setters replace the held transformation in
 * place, and queries read it back. The operations come in pairs. One form changes this object:
 * Invert, Multiply, PreMultiply and Power. The other form hands back a new owning wrapper:
 * Inverted, Multiplied, Powered and Copy. Calls that take object arguments check the native
 * pending-exception slot afterwards and rethrow what they find.
 */
namespace Geom2d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Geom2d_Transformation : MMgt.MMgt_TShared {
  internal Geom2d_Transformation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <summary>
/// Ownership is dropped before the native delete, so a repeated call cannot delete twice. The
/// handle is then zeroed, so later calls on this wrapper pass a zero native pointer.
/// </summary>
public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Geom2d_Transformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors chain to the internal one with ownership true, so this wrapper
  /// deletes the native object on Dispose.
  /// </summary>
  public Geom2d_Transformation() : this(OCCwrapCSharpPINVOKE.new_Geom2d_Transformation__SWIG_0(), true) {
  }

  /// <summary>
  /// T goes in as its native pointer. The pending-exception check runs only after the chained
  /// constructor has already wrapped the returned pointer.
  /// </summary>
  public Geom2d_Transformation(gp.gp_Trsf2d T) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Transformation__SWIG_1(gp.gp_Trsf2d.getCPtr(T)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new, not override, so a call made through a base-class reference does not reach this
  /// method. The same holds for every member below marked new.
  /// </summary>
  public new void SetMirror(gp.gp_Pnt2d P) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetMirror__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetMirror(gp.gp_Ax2d A) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetMirror__SWIG_1(swigCPtr, gp.gp_Ax2d.getCPtr(A));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetRotation(gp.gp_Pnt2d P, double Ang) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetRotation(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetScale(gp.gp_Pnt2d P, double S) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetScale(swigCPtr, gp.gp_Pnt2d.getCPtr(P), S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload calls its own native entry, chosen by argument count: two axes here, one axis
  /// below.
  /// </summary>
  public void SetTransformation(gp.gp_Ax2d FromSystem1, gp.gp_Ax2d ToSystem2) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTransformation__SWIG_0(swigCPtr, gp.gp_Ax2d.getCPtr(FromSystem1), gp.gp_Ax2d.getCPtr(ToSystem2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(gp.gp_Ax2d ToSystem) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTransformation__SWIG_1(swigCPtr, gp.gp_Ax2d.getCPtr(ToSystem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetTranslation(gp.gp_Vec2d V) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTranslation__SWIG_0(swigCPtr, gp.gp_Vec2d.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetTranslation(gp.gp_Pnt2d P1, gp.gp_Pnt2d P2) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTranslation__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P1), gp.gp_Pnt2d.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetTrsf2d(gp.gp_Trsf2d T) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTrsf2d(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool IsNegative() {
    bool ret = OCCwrapCSharpPINVOKE.Geom2d_Transformation_IsNegative(swigCPtr);
    return ret;
  }

  public new gp.gp_TrsfForm Form() {
    // The native result arrives as an integer and is cast to gp_TrsfForm with no range check in
    // C#.
    gp.gp_TrsfForm ret = (gp.gp_TrsfForm)OCCwrapCSharpPINVOKE.Geom2d_Transformation_Form(swigCPtr);
    return ret;
  }

  public new double ScaleFactor() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Transformation_ScaleFactor(swigCPtr);
    return ret;
  }

  public new gp.gp_Trsf2d Trsf2d() {
    gp.gp_Trsf2d ret = new gp.gp_Trsf2d(OCCwrapCSharpPINVOKE.Geom2d_Transformation_Trsf2d(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Row and Col go to the native call unchanged, with no index check in C#.
  /// </summary>
  public new double Value(int Row, int Col) {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Transformation_Value(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Invert changes this object in place. Inverted leaves this wrapper as it is and returns a new
  /// owning one.
  /// </summary>
  public new void Invert() {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_Invert(swigCPtr);
  }

  public new Geom2d_Transformation Inverted() {
    Geom2d_Transformation ret = new Geom2d_Transformation(OCCwrapCSharpPINVOKE.Geom2d_Transformation_Inverted(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Multiplied returns a new owning wrapper, while Multiply and PreMultiply overwrite this object.
  /// Multiply and PreMultiply use separate native entries because they put Other on opposite sides
  /// of the product. Composing transformations is not commutative in general, so swapping the two
  /// calls changes the result.
  /// </summary>
  public Geom2d_Transformation Multiplied(Geom2d_Transformation Other) {
	  Geom2d_Transformation ret = new Geom2d_Transformation(OCCwrapCSharpPINVOKE.Geom2d_Transformation_Multiplied(swigCPtr, Standard.Standard_Transient.getCPtr(Other)), true);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(Geom2d_Transformation Other) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_Multiply(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Power changes this object in place. Powered returns a new owning wrapper and leaves this one
  /// as it is.
  /// </summary>
  public new void Power(int N) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_Power(swigCPtr, N);
  }

  public new Geom2d_Transformation Powered(int N) {
    Geom2d_Transformation ret = new Geom2d_Transformation(OCCwrapCSharpPINVOKE.Geom2d_Transformation_Powered(swigCPtr, N), true);
    return ret;
  }

  public void PreMultiply(Geom2d_Transformation Other) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_PreMultiply(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// X and Y are both input and output: the native call overwrites them with the transformed
  /// coordinates.
  /// </summary>
  public void Transforms(ref double X, ref double Y) {
    OCCwrapCSharpPINVOKE.Geom2d_Transformation_Transforms(swigCPtr, ref X, ref Y);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new Geom2d_Transformation Copy() {
	  Geom2d_Transformation ret = new Geom2d_Transformation(OCCwrapCSharpPINVOKE.Geom2d_Transformation_Copy(swigCPtr), true);
    return ret;
  }

  public static new string get_type_name() {
    return OCCwrapCSharpPINVOKE.Geom2d_Transformation_get_type_name();
  }

  /// <summary>
  /// The native result is wrapped with ownership true before the pending-exception check runs.
  /// </summary>
  public static new Geom2d_Transformation DownCast(Standard.Standard_Transient T) {
	  Geom2d_Transformation ret = new Geom2d_Transformation(OCCwrapCSharpPINVOKE.Geom2d_Transformation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
