/*
 * Wraps a native surface that limits a basis surface to a rectangle in its U and V parameters,
 * forwarding each call with the handle in swigCPtr to SWIG.OCCwrapCSharpPINVOKE. Constructor and
 * SetTrim overloads that omit trailing flags map to separate native entry points, so any default
 * for a left-out flag is applied on the native side. The surface queries, evaluators and
 * transforms override those of Geom_BoundedSurface. Results of object type come back as new
 * wrappers that own their native objects. Most calls taking wrapper arguments check for a pending
 * native exception and rethrow it.
 */
namespace Geom {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Every trim and query is delegated to the native object; the trim limits are held on the native
  /// side, not in managed fields.
  /// </summary>
  public class Geom_RectangularTrimmedSurface : Geom_BoundedSurface {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and the
    /// public constructors pass true.
    /// </summary>
    internal Geom_RectangularTrimmedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    public override void Dispose() {
      // The lock serializes concurrent Dispose calls on the same wrapper so the native delete runs
      // at most once.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete so a second Dispose cannot delete the same native object
            // again.
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom_RectangularTrimmedSurface(swigCPtr);
          }
          // A zero handle marks the wrapper as disposed; any later method call would pass a zero
          // pointer to native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Trims basis surface S to U1..U2 and V1..V2, with USense and VSense passed to the native
    /// constructor; S is passed as its native pointer.
    /// </summary>
    public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2, bool USense, bool VSense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_0(Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2, USense, VSense), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the seven-argument form but without VSense, calling a separate native entry point.
    /// </summary>
    public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2, bool USense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_1(Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2, USense), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Without either sense flag; the native entry point decides the orientation.
    /// </summary>
    public Geom_RectangularTrimmedSurface(Geom_Surface S, double U1, double U2, double V1, double V2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_2(Standard.Standard_Transient.getCPtr(S), U1, U2, V1, V2), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Trims one parametric direction of S between Param1 and Param2, with UTrim passed to native
    /// code to pick the direction and Sense for its orientation.
    /// </summary>
    public Geom_RectangularTrimmedSurface(Geom_Surface S, double Param1, double Param2, bool UTrim, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_3(Standard.Standard_Transient.getCPtr(S), Param1, Param2, UTrim, Sense), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same one-direction trim without Sense, using its own native entry point.
    /// </summary>
    public Geom_RectangularTrimmedSurface(Geom_Surface S, double Param1, double Param2, bool UTrim) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_RectangularTrimmedSurface__SWIG_4(Standard.Standard_Transient.getCPtr(S), Param1, Param2, UTrim), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets the limits of this existing native surface in place rather than creating a new one.
    /// </summary>
    public void SetTrim(double U1, double U2, double V1, double V2, bool USense, bool VSense) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_0(swigCPtr, U1, U2, V1, V2, USense, VSense);
    }

    public void SetTrim(double U1, double U2, double V1, double V2, bool USense) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_1(swigCPtr, U1, U2, V1, V2, USense);
    }

    public void SetTrim(double U1, double U2, double V1, double V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_2(swigCPtr, U1, U2, V1, V2);
    }

    /// <summary>
    /// Changes the limits of one parametric direction, picked by UTrim, in place.
    /// </summary>
    public void SetTrim(double Param1, double Param2, bool UTrim, bool Sense) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_3(swigCPtr, Param1, Param2, UTrim, Sense);
    }

    public void SetTrim(double Param1, double Param2, bool UTrim) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_SetTrim__SWIG_4(swigCPtr, Param1, Param2, UTrim);
    }

    /// <summary>
    /// The basis is wrapped as a plain Geom_Surface with ownership, whatever its native type.
    /// </summary>
    public Geom_Surface BasisSurface() {
      Geom_Surface ret = new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_BasisSurface(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Changes the native surface in place; UReversedParameter maps a U value from before the
    /// reversal to the U of the same point after it.
    /// </summary>
    public override void UReverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_UReverse(swigCPtr);
    }

    public override double UReversedParameter(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_UReversedParameter(swigCPtr, U);
      return ret;
    }

    public override void VReverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_VReverse(swigCPtr);
    }

    public override double VReversedParameter(double V) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_VReversedParameter(swigCPtr, V);
      return ret;
    }

    /// <summary>
    /// The four trim limits are written into the caller's variables by the native call.
    /// </summary>
    public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override GeomAbs.GeomAbs_Shape Continuity() {
      // The native integer is cast straight to GeomAbs_Shape, so the managed enum values must
      // match the native ones.
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_Continuity(swigCPtr);
      return ret;
    }

    public override bool IsUClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsUClosed(swigCPtr);
      return ret;
    }

    public override bool IsVClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsVClosed(swigCPtr);
      return ret;
    }

    /// <summary>
    /// N is the continuity order being tested in U; IsCNv does the same in V.
    /// </summary>
    public override bool IsCNu(int N) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsCNu(swigCPtr, N);
      return ret;
    }

    public override bool IsCNv(int N) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsCNv(swigCPtr, N);
      return ret;
    }

    public override bool IsUPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsUPeriodic(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns the U period from the native side, so it is meaningful together with IsUPeriodic.
    /// </summary>
    public override double UPeriod() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_UPeriod(swigCPtr);
      return ret;
    }

    public override bool IsVPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_IsVPeriodic(swigCPtr);
      return ret;
    }

    public override double VPeriod() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_VPeriod(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The isoline is wrapped as a Geom_Curve whatever its native type, with ownership.
    /// </summary>
    public override Geom_Curve UIso(double U) {
      Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_UIso(swigCPtr, U), true);
      return ret;
    }

    public override Geom_Curve VIso(double V) {
      Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_VIso(swigCPtr, V), true);
      return ret;
    }

    /// <summary>
    /// P is passed by ref, but only its native pointer goes down; native code fills the existing
    /// gp_Pnt and the reference is never reassigned, so P must be a live instance.
    /// </summary>
    public override void D0(double U, double V, ref gp.gp_Pnt P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The point and first derivatives are written into the caller's existing objects, as in D0.
    /// </summary>
    public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// All twelve output objects must already exist, since only their native pointers are passed
    /// and filled.
    /// </summary>
    public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nu and Nv are the derivative orders in U and V; the returned vector wrapper owns its native
    /// object.
    /// </summary>
    public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
      gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_DN(swigCPtr, U, V, Nu, Nv), true);
      return ret;
    }

    /// <summary>
    /// Moves this native surface in place rather than returning a transformed copy.
    /// </summary>
    public override void Transform(gp.gp_Trsf T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// U and V are written back into the caller's variables after the native call transforms them.
    /// </summary>
    public override void TransformParameters(ref double U, ref double V, gp.gp_Trsf T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_TransformParameters(swigCPtr, ref U, ref V, gp.gp_Trsf.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned gp_GTrsf2d wrapper owns its native object.
    /// </summary>
    public override gp.gp_GTrsf2d ParametricTransformation(gp.gp_Trsf T) {
      gp.gp_GTrsf2d ret = new gp.gp_GTrsf2d(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_ParametricTransformation(swigCPtr, gp.gp_Trsf.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The copy is wrapped as a Geom_Geometry, so Geom_RectangularTrimmedSurface.DownCast is needed
    /// to reach the trim methods on it.
    /// </summary>
    public override Geom_Geometry Copy() {
      Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_Copy(swigCPtr), true);
      return ret;
    }

  /// <summary>
  /// Static new hides the base class method of the same name and returns the native type name.
  /// </summary>
  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_get_type_name();
  }
  
  /// <summary>
  /// T is passed as its native pointer, and the new wrapper takes ownership of whatever the native
  /// downcast returns.
  /// </summary>
  public static new Geom_RectangularTrimmedSurface DownCast(Standard.Standard_Transient T) {
    Geom_RectangularTrimmedSurface ret = new Geom_RectangularTrimmedSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_RectangularTrimmedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  }

}
