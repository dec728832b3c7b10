/*
 * Projects a 2D point onto a 2D curve, optionally within a parameter range given by Umin and Usup.
 * Results are exposed through per-index point, parameter and distance queries, plus queries for
 * the lowest distance. The default constructor creates an empty native projector that Init can
 * load later. Init can also reuse an existing projector for a new point and curve. The class
 * implements IDisposable directly, with the same ownership and parent tracking as other
 * non-derived wrappers.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Geom2dAPI {

  public class Geom2dAPI_ProjectPointOnCurve : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// This holds the owning wrapper when the native pointer is only borrowed, so the owner cannot
    /// be finalized while this object still uses its memory.
    /// </summary>
    protected object swigParent;
    internal Geom2dAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal Geom2dAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper frees its own memory, so no parent is kept.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    internal static HandleRef getCPtr(Geom2dAPI_ProjectPointOnCurve obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Geom2dAPI_ProjectPointOnCurve() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native projector. A borrowed one just drops its
          // handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Geom2dAPI_ProjectPointOnCurve(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Repeat calls find the zero handle, skip the delete, and reach only this line.
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates an empty projector; Init supplies the point and curve later.
    /// </summary>
    public Geom2dAPI_ProjectPointOnCurve() : this(OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_0(), true) {
    }

    /// <summary>
    /// The curve handle is read through Standard_Transient.getCPtr, so a Geom2d_Curve is passed by
    /// its Standard_Transient base handle.
    /// </summary>
    public Geom2dAPI_ProjectPointOnCurve(gp.gp_Pnt2d P, Geom2d.Geom2d_Curve Curve) : this(OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_1(gp.gp_Pnt2d.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Umin and Usup travel to the native constructor together with the point and curve.
    /// </summary>
    public Geom2dAPI_ProjectPointOnCurve(gp.gp_Pnt2d P, Geom2d.Geom2d_Curve Curve, double Umin, double Usup) : this(OCCwrapCSharpPINVOKE.new_Geom2dAPI_ProjectPointOnCurve__SWIG_2(gp.gp_Pnt2d.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve), Umin, Usup), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reuses this native projector for a new point and curve instead of allocating another one.
    /// </summary>
    public void Init(gp.gp_Pnt2d P, Geom2d.Geom2d_Curve Curve) {
      OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Init__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(gp.gp_Pnt2d P, Geom2d.Geom2d_Curve Curve, double Umin, double Usup) {
      OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Init__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve), Umin, Usup);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The Index arguments of Point, Parameter and Distance select one of the results counted here.
    /// </summary>
    public int NbPoints() {
      int ret = OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_NbPoints(swigCPtr);
      return ret;
    }

    public gp.gp_Pnt2d Point(int Index) {
      // Each call allocates a new owning 2D point wrapper, so asking twice for the same index
      // yields two distinct objects.
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Point(swigCPtr, Index), true);
      return ret;
    }

    public double Parameter(int Index) {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Parameter__SWIG_0(swigCPtr, Index);
      return ret;
    }

    /// <summary>
    /// This overload writes the parameter into U. Unlike the returning overload, it checks for a
    /// queued native exception afterwards.
    /// </summary>
    public void Parameter(int Index, ref double U) {
      OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Parameter__SWIG_1(swigCPtr, Index, ref U);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Distance(int Index) {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_Distance(swigCPtr, Index);
      return ret;
    }

    public gp.gp_Pnt2d NearestPoint() {
      // The nearest point comes back as a new owning wrapper, separate from any point returned by
      // Point.
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_NearestPoint(swigCPtr), true);
      return ret;
    }

    public double LowerDistanceParameter() {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_LowerDistanceParameter(swigCPtr);
      return ret;
    }

    public double LowerDistance() {
      double ret = OCCwrapCSharpPINVOKE.Geom2dAPI_ProjectPointOnCurve_LowerDistance(swigCPtr);
      return ret;
    }

  }

}
