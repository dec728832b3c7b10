/*
 * Wraps a native 2D line in a managed class. Each member forwards swigCPtr, along with the native
 * pointers of any gp arguments fetched through getCPtr, to a matching SWIG.OCCwrapCSharpPINVOKE
 * entry point. The constructors and DownCast go through the internal (IntPtr, bool) constructor
 * with ownership set to true, so a later Dispose deletes the native line. Calls that take object
 * arguments check SWIGPendingException afterwards and rethrow any error recorded during the native
 * call. Getters that return gp values wrap the returned pointer in a new owning managed object on
 * every call.
 */
namespace Geom2d {
    public class Geom2d_Line : Geom2d_Curve {
        /// <summary>
        /// When cMemoryOwn is true, this wrapper is responsible for deleting the native object.
        /// When it is false, deletion is left to whoever else holds the pointer.
        /// </summary>
        internal Geom2d_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

    public override void Dispose() {
      // Locking on the instance serialises concurrent Dispose calls, so the native delete runs at
      // most once.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // Ownership is cleared before the delete call, so any later Dispose finds it false and
            // skips the delete.
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Geom2d_Line(swigCPtr);
          }
          // Setting the handle to a zero pointer makes every later Dispose fail the outer check
          // and do nothing more here.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // The base class releases its own state next; this runs even when the handle was already
        // zero.
        base.Dispose();
      }
    }

    /// <summary>
    /// The native constructor runs first, inside the this(...) initializer, and the wrapper takes
    /// ownership of its pointer. The body's pending-exception check then turns any error recorded
    /// natively into a managed throw.
    /// </summary>
    public Geom2d_Line(gp.gp_Ax2d A) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_0(gp.gp_Ax2d.getCPtr(A)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Line(gp.gp_Lin2d L) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_1(gp.gp_Lin2d.getCPtr(L)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The point and the direction are passed only as native pointers; the wrapper keeps no
    /// reference to either managed object.
    /// </summary>
    public Geom2d_Line(gp.gp_Pnt2d P, gp.gp_Dir2d V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Line__SWIG_2(gp.gp_Pnt2d.getCPtr(P), gp.gp_Dir2d.getCPtr(V)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setters change the native line behind swigCPtr, so every managed reference to this
    /// instance sees the change.
    /// </summary>
    public void SetLin2d(gp.gp_Lin2d L) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_SetLin2d(swigCPtr, gp.gp_Lin2d.getCPtr(L));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDirection(gp.gp_Dir2d V) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_SetDirection(swigCPtr, gp.gp_Dir2d.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new owning gp_Dir2d. Like the other no-argument getters, it has no
    /// pending-exception check after the native call.
    /// </summary>
    public gp.gp_Dir2d Direction() {
      return new gp.gp_Dir2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Direction(swigCPtr), true);
    }

    public void SetLocation(gp.gp_Pnt2d P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_SetLocation(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_Pnt2d Location() {
      return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Location(swigCPtr), true);
    }

    public void SetPosition(gp.gp_Ax2d A) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_SetPosition(swigCPtr, gp.gp_Ax2d.getCPtr(A));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_Ax2d Position() {
      return new gp.gp_Ax2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Position(swigCPtr), true);
    }

    public gp.gp_Lin2d Lin2d() {
      return new gp.gp_Lin2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Lin2d(swigCPtr), true);
    }

    /// <summary>
    /// Reverse changes the native curve in place and is followed by no exception check.
    /// </summary>
    public override void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Reverse(swigCPtr);
    }

    public override double ReversedParameter(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_ReversedParameter(swigCPtr, U);
      return ret;
    }

    public override double FirstParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_FirstParameter(swigCPtr);
      return ret;
    }

    public override double LastParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_LastParameter(swigCPtr);
      return ret;
    }

    public override bool IsClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_IsClosed(swigCPtr);
      return ret;
    }

    public override bool IsPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_IsPeriodic(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native result comes back as an integer and is cast to GeomAbs_Shape. A value matching no
    /// enum member still casts, but it has no name.
    /// </summary>
    public override GeomAbs.GeomAbs_Shape Continuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Continuity(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The point is read through its native pointer; the distance itself is computed entirely on
    /// the native side.
    /// </summary>
    public double Distance(gp.gp_Pnt2d P) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Distance(swigCPtr, gp.gp_Pnt2d.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsCN(int N) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_IsCN(swigCPtr, N);
      return ret;
    }

    /// <summary>
    /// P is passed by ref but never reassigned here, so the caller's variable keeps its object. Any
    /// output can only arrive through the native object behind P, so pass an existing gp_Pnt2d
    /// rather than expect a new one.
    /// </summary>
    public override void D0(double U, ref gp.gp_Pnt2d P) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_D0(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// D1 to D3 follow the same pattern as D0: each ref argument stays the same managed object and
    /// is reached only through its native pointer.
    /// </summary>
    public override void D1(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_D1(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_D2(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D3(double U, ref gp.gp_Pnt2d P, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2, ref gp.gp_Vec2d V3) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_D3(swigCPtr, U, gp.gp_Pnt2d.getCPtr(P), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2), gp.gp_Vec2d.getCPtr(V3));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DN returns a new owning vector instead of filling a ref argument, and no exception check
    /// follows the call.
    /// </summary>
    public override gp.gp_Vec2d DN(double U, int N) {
      return new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_DN(swigCPtr, U, N), true);
    }

    /// <summary>
    /// Transform changes this line in place through the native pointer of T.
    /// </summary>
    public override void Transform(gp.gp_Trsf2d T) {
      SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Transform(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override double TransformedParameter(double U, gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_TransformedParameter(swigCPtr, U, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double ParametricTransformation(gp.gp_Trsf2d T) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_ParametricTransformation(swigCPtr, gp.gp_Trsf2d.getCPtr(T));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native copy is wrapped as a Geom2d_Geometry, not a Geom2d_Line, so line-specific members
    /// on the result are reachable only through DownCast.
    /// </summary>
    public override Geom2d_Geometry Copy() {
      return new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_Copy(swigCPtr), true);
    }

    /// <summary>
    /// `new` hides the base class's static get_type_name. The string comes from a native call that
    /// takes no instance.
    /// </summary>
    public static new string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_get_type_name();
      return ret;
    }

    /// <summary>
    /// Always builds a new owning Geom2d_Line around whatever pointer the native cast returns, with
    /// no test of that pointer first. The exception check runs only after the wrapper exists.
    /// </summary>
    public static new Geom2d_Line DownCast(Standard.Standard_Transient T) {
      Geom2d_Line ret = new Geom2d_Line(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Line_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
