/*
 * Holds a native builder object through a HandleRef and forwards each public call to a matching
 * static entry point on SWIG.OCCwrapCSharpPINVOKE, with the stored pointer as the first argument.
 * Wrapper arguments cross as their own HandleRefs via getCPtr, enums cross as their int values,
 * and ref scalars pass straight through. Results come back as plain values, as enums cast from
 * int, or as new wrapper objects whose ownership flag decides who releases them. Calls that take
 * object arguments check SWIGPendingException afterwards and rethrow it; the others return without
 * that check.
 */
namespace ChFi3d {
  public class ChFi3d_Builder : global::System.IDisposable {
    /// <summary>
    /// Pairs the native address with this object so the wrapper stays reachable for the length of
    /// each native call; Dispose zeroes it.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
    /// a second Dispose or the finalizer cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept only for non-owning wrappers, so the object that owns the native memory stays reachable
    /// while this view is used.
    /// </summary>
    protected object swigParent;

    internal ChFi3d_Builder(nint cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is stored only when memory is not owned; an owning wrapper needs no parent link.
    /// </summary>
    internal ChFi3d_Builder(nint cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper becomes a zero-pointer HandleRef, so callers can pass null through to native
    /// code instead of failing on a member access.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(ChFi3d_Builder obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose if the caller never did; the SuppressFinalize call inside Dispose stops this
    /// from running after an explicit Dispose.
    /// </summary>
    ~ChFi3d_Builder() {
      Dispose();
    }

    /// <summary>
    /// Under a lock on this object, deletes the native builder only if owned, then zeroes the
    /// handle either way; later calls find a zero handle and only suppress finalization again. For
    /// example, a wrapper built with cMemoryOwn false drops its pointer without calling delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_ChFi3d_Builder(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The six doubles pass unchanged and in the same order; this side does no range check and no
    /// pending-exception check.
    /// </summary>
    public void SetParams(double Tang, double Tesp, double T2d, double TApp3d, double TolApp2d, double Fleche) {
      SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SetParams(swigCPtr, Tang, Tesp, T2d, TApp3d, TolApp2d, Fleche);
    }

    public void SetContinuity(GeomAbs.GeomAbs_Shape InternalContinuity, double AngularTolerance) {
      // The enum is sent as its underlying int, so the managed and native enumerations must keep
      // matching values.
      SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SetContinuity(swigCPtr, (int)InternalContinuity, AngularTolerance);
    }

    public void Remove(TopoDS.TopoDS_Edge E) {
      SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Remove(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      // Turns a pending native error into a thrown exception before returning.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Contains(TopoDS.TopoDS_Edge E) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Contains__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IndexInSpine is written back through ref alongside the returned int.
    /// </summary>
    public int Contains(TopoDS.TopoDS_Edge E, ref int IndexInSpine) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Contains__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), ref IndexInSpine);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbElements() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbElements(swigCPtr);
    }

    public ChFiDS.ChFiDS_Spine Value(int I) {
      // The spine wrapper is created as owner (true), so its own Dispose is responsible for the
      // pointer it receives; each call builds a separate managed object.
      return new ChFiDS.ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Value(swigCPtr, I), true);
    }

    public double Length(int IC) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Length(swigCPtr, IC);
    }

    public TopoDS.TopoDS_Vertex FirstVertex(int IC) {
      return new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FirstVertex(swigCPtr, IC), true);
    }

    public TopoDS.TopoDS_Vertex LastVertex(int IC) {
      return new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_LastVertex(swigCPtr, IC), true);
    }

    public double Abscissa(int IC, TopoDS.TopoDS_Vertex V) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Abscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double RelativeAbscissa(int IC, TopoDS.TopoDS_Vertex V) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_RelativeAbscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClosedAndTangent(int IC) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_ClosedAndTangent(swigCPtr, IC);
    }

    public bool Closed(int IC) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Closed(swigCPtr, IC);
    }

    public void Compute() {
      SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Compute(swigCPtr);
    }

    public bool IsDone() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_IsDone(swigCPtr);
    }

    public TopoDS.TopoDS_Shape Shape() {
      return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Shape(swigCPtr), true);
    }

    public SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape EouV) {
      // Unlike the other results, the list is wrapped with ownership false and no parent, so it
      // never deletes the native list and does not keep this builder reachable.
      SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(EouV)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbFaultyContours() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbFaultyContours(swigCPtr);
    }

    public int FaultyContour(int I) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FaultyContour(swigCPtr, I);
    }

    public int NbComputedSurfaces(int IC) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbComputedSurfaces(swigCPtr, IC);
    }

    public Geom.Geom_Surface ComputedSurface(int IC, int IS) {
      return new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_ComputedSurface(swigCPtr, IC, IS), true);
    }

    public int NbFaultyVertices() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbFaultyVertices(swigCPtr);
    }

    public TopoDS.TopoDS_Vertex FaultyVertex(int IV) {
      return new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FaultyVertex(swigCPtr, IV), true);
    }

    public bool HasResult() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_HasResult(swigCPtr);
    }

    public TopoDS.TopoDS_Shape BadShape() {
      return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_BadShape(swigCPtr), true);
    }

    public ChFiDS.ChFiDS_ErrorStatus StripeStatus(int IC) {
      // Cast straight from the native int with no range check, so a value outside
      // ChFiDS_ErrorStatus still yields an enum holding that number.
      return (ChFiDS.ChFiDS_ErrorStatus)SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_StripeStatus(swigCPtr, IC);
    }

    public void Reset() {
      SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Reset(swigCPtr);
    }

    public SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder Builder() {
      return new SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Builder(swigCPtr), true);
    }

    public bool SplitKPart(ChFiDS.ChFiDS_SurfData Data, SWIG.SWIGTYPE_p_ChFiDS_SequenceOfSurfData SetData, ChFiDS.ChFiDS_Spine Spine, int Iedge, Adaptor3d.Adaptor3d_HSurface S1, Adaptor3d.Adaptor3d_TopolTool I1, Adaptor3d.Adaptor3d_HSurface S2, Adaptor3d.Adaptor3d_TopolTool I2, ref bool Intf, ref bool Intl) {
      // Every handle argument goes through Standard_Transient.getCPtr, so any of them may be null
      // and arrives as a zero pointer; Intf and Intl are written back through ref.
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SplitKPart(swigCPtr, Standard.Standard_Transient.getCPtr(Data), SWIG.SWIGTYPE_p_ChFiDS_SequenceOfSurfData.getCPtr(SetData), Standard.Standard_Transient.getCPtr(Spine), Iedge, Standard.Standard_Transient.getCPtr(S1), Standard.Standard_Transient.getCPtr(I1), Standard.Standard_Transient.getCPtr(S2), Standard.Standard_Transient.getCPtr(I2), ref Intf, ref Intl);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool PerformTwoCornerbyInter(int Index) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_PerformTwoCornerbyInter(swigCPtr, Index);
    }

  }
}
