/*
 * Wraps a native tool that describes the domain of a surface: its boundary curves, their vertices,
 * point classification and sample points. It derives from MMgt_TShared and reuses that base's
 * pointer and ownership fields, adding its own native delete in Dispose. Boundaries and vertices
 * are read through two cursor protocols. Curves use Init, then More, Value and Next, while
 * vertices use InitVertexIterator, then MoreVertex, Vertex and NextVertex. Handle arguments are
 * passed through Standard_Transient.getCPtr, and calls that can fail natively rethrow the recorded
 * exception after returning.
 */
namespace Adaptor3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Adaptor3d_TopolTool : MMgt.MMgt_TShared {
  internal Adaptor3d_TopolTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native tool through its own delete call and zeroes the shared handle before
  /// delegating to base.Dispose. This way the base receives a cleared pointer rather than the one
  /// already released here. A second call skips the delete because the handle is already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Adaptor3d_TopolTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native tool owned by this wrapper; the Initialize overloads take a surface or
  /// curve afterwards.
  /// </summary>
  public Adaptor3d_TopolTool() : this(OCCwrapCSharpPINVOKE.new_Adaptor3d_TopolTool__SWIG_0(), true) {
  }

  /// <summary>
  /// The surface reaches the native constructor through its Standard_Transient pointer. A pending
  /// exception is rethrown only after this(...) has already created and owned the native object, so
  /// a failed construction leaves that object to the finalizer.
  /// </summary>
  public Adaptor3d_TopolTool(Adaptor3d_HSurface Surface) : this(OCCwrapCSharpPINVOKE.new_Adaptor3d_TopolTool__SWIG_1(Standard.Standard_Transient.getCPtr(Surface)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Initialize() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_0(swigCPtr);
  }

  public virtual void Initialize(Adaptor3d_HSurface S) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Initialize(Adaptor2d.Adaptor2d_HCurve2d Curve) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Curve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typical loop: call Init, then read Value and call Next while More returns true.
  /// </summary>
  public virtual void Init() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Init(swigCPtr);
  }

  public virtual bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_More(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so repeated calls at the same position yield distinct
  /// managed objects.
  /// </summary>
  public virtual Adaptor2d.Adaptor2d_HCurve2d Value() {
    Adaptor2d.Adaptor2d_HCurve2d ret = new Adaptor2d.Adaptor2d_HCurve2d(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Value(swigCPtr), true);
    return ret;
  }

  public virtual void Next() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Next(swigCPtr);
  }

  /// <summary>
  /// Vertex cursor, separate from the curve cursor, with the same init, test and advance shape.
  /// </summary>
  public virtual void InitVertexIterator() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_InitVertexIterator(swigCPtr);
  }

  public virtual bool MoreVertex() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_MoreVertex(swigCPtr);
    return ret;
  }

  public virtual Adaptor3d_HVertex Vertex() {
    Adaptor3d_HVertex ret = new Adaptor3d_HVertex(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Vertex(swigCPtr), true);
    return ret;
  }

  public virtual void NextVertex() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NextVertex(swigCPtr);
  }

  /// <summary>
  /// ReacdreOnPeriodic is passed through unchanged; the shorter overload calls a native entry
  /// without it.
  /// </summary>
  public virtual TopAbs.TopAbs_State Classify(gp.gp_Pnt2d P, double Tol, bool ReacdreOnPeriodic) {
    // The native state int is cast straight to TopAbs_State.
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Classify__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Tol, ReacdreOnPeriodic);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TopAbs.TopAbs_State Classify(gp.gp_Pnt2d P, double Tol) {
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Classify__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsThePointOn(gp.gp_Pnt2d P, double Tol, bool ReacdreOnPeriodic) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsThePointOn__SWIG_0(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Tol, ReacdreOnPeriodic);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsThePointOn(gp.gp_Pnt2d P, double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsThePointOn__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloaded for a boundary curve and for a vertex, each passed as its Standard_Transient
  /// pointer.
  /// </summary>
  public virtual TopAbs.TopAbs_Orientation Orientation(Adaptor2d.Adaptor2d_HCurve2d C) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Orientation__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TopAbs.TopAbs_Orientation Orientation(Adaptor3d_HVertex V) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Orientation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vertices go through the base getCPtr, so null arguments become zero handles before the
  /// native comparison.
  /// </summary>
  public virtual bool Identical(Adaptor3d_HVertex V1, Adaptor3d_HVertex V2) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Identical(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Has3d() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Has3d(swigCPtr);
    return ret;
  }

  public virtual double Tol3d(Adaptor2d.Adaptor2d_HCurve2d C) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Tol3d__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Tol3d(Adaptor3d_HVertex V) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Tol3d__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned copy of the vertex position.
  /// </summary>
  public virtual gp.gp_Pnt Pnt(Adaptor3d_HVertex V) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Pnt(swigCPtr, Standard.Standard_Transient.getCPtr(V)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ComputeSamplePoints() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_ComputeSamplePoints(swigCPtr);
  }

  public virtual int NbSamplesU() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamplesU(swigCPtr);
    return ret;
  }

  public virtual int NbSamplesV() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamplesV(swigCPtr);
    return ret;
  }

  public virtual int NbSamples() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamples(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike most queries here, so subclasses cannot override it; the native call
  /// writes sampled U parameters into theArray.
  /// </summary>
  public void UParameters(SWIGTYPE_p_TColStd_Array1OfReal theArray) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_UParameters(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(theArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VParameters(SWIGTYPE_p_TColStd_Array1OfReal theArray) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_VParameters(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(theArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index selects a sample. P2d and P3d are filled in place and not reassigned, as with the ref
  /// parameters in the surface wrapper.
  /// </summary>
  public virtual void SamplePoint(int Index, ref gp.gp_Pnt2d P2d, ref gp.gp_Pnt P3d) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_SamplePoint(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(P2d), gp.gp_Pnt.getCPtr(P3d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool DomainIsInfinite() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_DomainIsInfinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the raw native address without a wrapper, so nothing here takes ownership of it or
  /// frees it.
  /// </summary>
  public virtual IntPtr Edge() {
    IntPtr ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Edge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theDefl, theNUmin and theNVmin go straight to the native sampler; no range checks are made on
  /// the managed side.
  /// </summary>
  public virtual void SamplePnts(double theDefl, int theNUmin, int theNVmin) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_SamplePnts(swigCPtr, theDefl, theNUmin, theNVmin);
  }

  public virtual void BSplSamplePnts(double theDefl, int theNUmin, int theNVmin) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_BSplSamplePnts(swigCPtr, theDefl, theNUmin, theNVmin);
  }

  public virtual bool IsUniformSampling() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsUniformSampling(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static query of the native type name, independent of any instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped with ownership. If the native cast yields a zero pointer, the
  /// wrapper has a zero handle and its Dispose then skips the delete.
  /// </summary>
  public static Adaptor3d_TopolTool DownCast(Standard.Standard_Transient T) {
    Adaptor3d_TopolTool ret = new Adaptor3d_TopolTool(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
