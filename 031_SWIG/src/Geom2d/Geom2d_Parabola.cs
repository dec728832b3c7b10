/*
 * Wraps a native 2D parabola as a Geom2d_Conic subclass, forwarding swigCPtr and argument pointers
 * to SWIG.OCCwrapCSharpPINVOKE. Five constructors reach distinct native entry points: from a
 * gp_Parab2d, from an axis and focal value with or without a Sense flag, from a gp_Ax22d and focal
 * value, or from an axis and a point. Each one wraps the new native object with ownership so
 * Dispose frees it, and members taking object arguments rethrow native errors through
 * SWIGPendingException. Getters such as Focus, Directrix and Parab2d return new owning gp wrappers
 * on every call.
 */
namespace Geom2d {
    public class Geom2d_Parabola : Geom2d_Conic {
        /// <summary>
        /// cMemoryOwn decides whether this wrapper's Dispose deletes the native parabola.
        /// </summary>
        internal Geom2d_Parabola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

    public override void Dispose() {
      // The lock, the ownership clear before delete and the zeroed handle together make repeated
      // or concurrent Dispose calls delete the native object at most once.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Parabola(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // The Geom2d_Conic Dispose runs afterwards whether or not anything was deleted here.
        base.Dispose();
      }
    }

    public Geom2d_Parabola(gp.gp_Parab2d Prb) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_0(gp.gp_Parab2d.getCPtr(Prb)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sense is passed through as a bool alongside the focal value.
    /// </summary>
    public Geom2d_Parabola(gp.gp_Ax2d MirrorAxis, double Focal, bool Sense) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_1(gp.gp_Ax2d.getCPtr(MirrorAxis), Focal, Sense), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Without Sense, a different native entry point is called, so any default for it is chosen
    /// natively.
    /// </summary>
    public Geom2d_Parabola(gp.gp_Ax2d MirrorAxis, double Focal) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_2(gp.gp_Ax2d.getCPtr(MirrorAxis), Focal), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// gp_Ax22d and gp_Ax2d are distinct managed types, so overload resolution chooses between this
    /// constructor and the two gp_Ax2d ones by the axis type passed.
    /// </summary>
    public Geom2d_Parabola(gp.gp_Ax22d Axis, double Focal) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_3(gp.gp_Ax22d.getCPtr(Axis), Focal), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// D and F are passed only as native pointers; the wrapper holds neither object afterwards.
    /// </summary>
    public Geom2d_Parabola(gp.gp_Ax2d D, gp.gp_Pnt2d F) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Parabola__SWIG_4(gp.gp_Ax2d.getCPtr(D), gp.gp_Pnt2d.getCPtr(F)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes only a double, so no pending-exception check follows the call.
    /// </summary>
    public void SetFocal(double Focal) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_SetFocal(swigCPtr, Focal);
    }

    /// <summary>
    /// Replaces the native parabola's definition from Prb in place; an exception check follows
    /// because Prb is an object argument.
    /// </summary>
    public void SetParab2d(gp.gp_Parab2d Prb) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_SetParab2d(swigCPtr, gp.gp_Parab2d.getCPtr(Prb));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning gp_Parab2d for every call.
    /// </summary>
    public gp.gp_Parab2d Parab2d() {
      return new gp.gp_Parab2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Parab2d(swigCPtr), true);
    }

    /// <summary>
    /// This class does not override Reverse, so only the parameter mapping used for reversal is
    /// specific here.
    /// </summary>
    public override double ReversedParameter(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_ReversedParameter(swigCPtr, U);
      return ret;
    }

    public override double FirstParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_FirstParameter(swigCPtr);
      return ret;
    }

    public override double LastParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_LastParameter(swigCPtr);
      return ret;
    }

    public override bool IsClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_IsClosed(swigCPtr);
      return ret;
    }

    public override bool IsPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_IsPeriodic(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Directrix returns a new owning gp_Ax2d on each call.
    /// </summary>
    public gp.gp_Ax2d Directrix() {
      return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Directrix(swigCPtr), true);
    }

    /// <summary>
    /// Overrides the conic-level Eccentricity; the value comes from native code with no exception
    /// check.
    /// </summary>
    public override double Eccentricity() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Eccentricity(swigCPtr);
      return ret;
    }

    public gp.gp_Pnt2d Focus() {
      return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Focus(swigCPtr), true);
    }

    /// <summary>
    /// Focal and Parameter read two separate native values through separate entry points.
    /// </summary>
    public double Focal() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Focal(swigCPtr);
      return ret;
    }

    public double Parameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Parameter(swigCPtr);
      return ret;
    }

    /// <summary>
    /// P keeps its managed identity; any output reaches the caller through the native object it
    /// wraps.
    /// </summary>
    public override void D0(double U, ref gp.gp_Pnt2d P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// D1 to D3 follow the D0 pattern, passing each ref vector as its existing native pointer.
    /// </summary>
    public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DN returns a new owning gp_Vec2d instead of filling a ref argument.
    /// </summary>
    public override gp.gp_Vec2d DN(double U, int N) {
      return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_DN(swigCPtr, U, N), true);
    }

    /// <summary>
    /// Transform changes this parabola in place through the native pointer of T.
    /// </summary>
    public override void Transform(gp.gp_Trsf2d T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override double TransformedParameter(double U, gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_TransformedParameter(swigCPtr, U, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double ParametricTransformation(gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_ParametricTransformation(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native copy is wrapped as a Geom2d_Geometry; DownCast is needed to reach parabola
    /// members on it.
    /// </summary>
    public override Geom2d_Geometry Copy() {
      return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_Copy(swigCPtr), true);
    }

    /// <summary>
    /// A static member hiding the base class's version; the native call takes no instance.
    /// </summary>
    public static new string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_get_type_name();
      return ret;
    }

    /// <summary>
    /// Always builds a new owning Geom2d_Parabola around the pointer the native cast returns, then
    /// checks for a pending exception.
    /// </summary>
    public static new Geom2d_Parabola DownCast(Standard.Standard_Transient T) {
      Geom2d_Parabola ret = new Geom2d_Parabola(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Parabola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
