/*
 * Wraps a native surface-data record whose handle and ownership flag live in the base class,
 * exposing indices, orientation, spine parameters, extension values, twist flags and 2D points
 * through calls that each forward to SWIG.OCCwrapCSharpPINVOKE. Getters for sub-objects such as
 * interferences and common points return non-owning wrappers that hold this object as parent,
 * which keeps this record reachable while those views live. Scalar getters and setters share a
 * name and differ only by parameter, each mapping to its own numbered native entry point. Disposal
 * releases the native record only when this wrapper owns it and then calls the base class's
 * Dispose.
 */
namespace ChFiDS {
  public class ChFiDS_SurfData : MMgt.MMgt_TShared {
    /// <summary>
    /// The pointer and ownership flag go to the base class, which declares the swigCPtr and
    /// swigCMemOwn fields that Dispose below reads and resets.
    /// </summary>
    internal ChFiDS_SurfData(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Deletes through this type's own delete entry point when owned, then zeroes the inherited
    /// handle and clears the flag before calling base.Dispose, so the base sees a zero handle and a
    /// false ownership flag.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_SurfData(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native record and wraps it as owner, so disposing this wrapper deletes it.
    /// </summary>
    public ChFiDS_SurfData() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_SurfData(), true) {
    }

    /// <summary>
    /// Other passes through Standard_Transient.getCPtr, so null arrives as a zero pointer; a native
    /// error raised by the call is rethrown here.
    /// </summary>
    public void Copy(ChFiDS_SurfData Other) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Copy(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int IndexOfS1() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfS1(swigCPtr);
    }

    public int IndexOfS2() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfS2(swigCPtr);
    }

    public bool IsOnCurve1() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve1(swigCPtr);
    }

    public bool IsOnCurve2() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve2(swigCPtr);
    }

    public int IndexOfC1() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC1(swigCPtr);
    }

    public int IndexOfC2() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC2(swigCPtr);
    }

    public int Surf() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Surf(swigCPtr);
    }

    public TopAbs.TopAbs_Orientation Orientation() {
      return (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Orientation(swigCPtr);
    }

    /// <summary>
    /// The interference wrapper does not own its pointer and keeps this object as parent, so this
    /// record stays reachable for as long as the returned view does.
    /// </summary>
    public ChFiDS_FaceInterference InterferenceOnS1() {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_InterferenceOnS1(swigCPtr), false, this);
    }

    public ChFiDS_FaceInterference InterferenceOnS2() {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_InterferenceOnS2(swigCPtr), false, this);
    }

    /// <summary>
    /// Same non-owning, parent-linked pattern as the interference getters; each call builds a new
    /// wrapper over the returned pointer.
    /// </summary>
    public ChFiDS_CommonPoint VertexFirstOnS1() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexFirstOnS1(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint VertexFirstOnS2() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexFirstOnS2(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint VertexLastOnS1() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexLastOnS1(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint VertexLastOnS2() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexLastOnS2(swigCPtr), false, this);
    }

    public void ChangeIndexOfS1(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeIndexOfS1(swigCPtr, Index);
    }

    public void ChangeIndexOfS2(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeIndexOfS2(swigCPtr, Index);
    }

    public void ChangeSurf(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeSurf(swigCPtr, Index);
    }

    public void SetIndexOfC1(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetIndexOfC1(swigCPtr, Index);
    }

    public void SetIndexOfC2(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetIndexOfC2(swigCPtr, Index);
    }

    public TopAbs.TopAbs_Orientation ChangeOrientation() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeOrientation(swigCPtr);
    }

    /// <summary>
    /// Wrapped with ownership false and this as parent, exactly like the read getters; the wrapper
    /// does not distinguish read access from change access.
    /// </summary>
    public ChFiDS_FaceInterference ChangeInterferenceOnS1() {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterferenceOnS1(swigCPtr), false, this);
    }

    public ChFiDS_FaceInterference ChangeInterferenceOnS2() {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterferenceOnS2(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint ChangeVertexFirstOnS1() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexFirstOnS1(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint ChangeVertexFirstOnS2() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexFirstOnS2(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint ChangeVertexLastOnS1() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexLastOnS1(swigCPtr), false, this);
    }

    public ChFiDS_CommonPoint ChangeVertexLastOnS2() {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexLastOnS2(swigCPtr), false, this);
    }

    /// <summary>
    /// OnS is forwarded unchecked; which values are accepted is left to the native side.
    /// </summary>
    public ChFiDS_FaceInterference Interference(int OnS) {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Interference(swigCPtr, OnS), false, this);
    }

    public ChFiDS_FaceInterference ChangeInterference(int OnS) {
      return new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterference(swigCPtr, OnS), false, this);
    }

    public int Index(int OfS) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Index(swigCPtr, OfS);
    }

    /// <summary>
    /// Both selectors cross unchanged; the result is a non-owning view tied to this object, like
    /// the named vertex getters.
    /// </summary>
    public ChFiDS_CommonPoint Vertex(bool First, int OnS) {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Vertex(swigCPtr, First, OnS), false, this);
    }

    public ChFiDS_CommonPoint ChangeVertex(bool First, int OnS) {
      return new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertex(swigCPtr, First, OnS), false, this);
    }

    public bool IsOnCurve(int OnS) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve(swigCPtr, OnS);
    }

    public int IndexOfC(int OnS) {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC(swigCPtr, OnS);
    }

    /// <summary>
    /// Read and write overloads share this name; __SWIG_0 entry points read and __SWIG_1 entry
    /// points write, a pattern the extension-value and twist accessors below repeat.
    /// </summary>
    public double FirstSpineParam() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstSpineParam__SWIG_0(swigCPtr);
    }

    public double LastSpineParam() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastSpineParam__SWIG_0(swigCPtr);
    }

    public void FirstSpineParam(double Par) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstSpineParam__SWIG_1(swigCPtr, Par);
    }

    public void LastSpineParam(double Par) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastSpineParam__SWIG_1(swigCPtr, Par);
    }

    public double FirstExtensionValue() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstExtensionValue__SWIG_0(swigCPtr);
    }

    public double LastExtensionValue() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastExtensionValue__SWIG_0(swigCPtr);
    }

    public void FirstExtensionValue(double Extend) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstExtensionValue__SWIG_1(swigCPtr, Extend);
    }

    public void LastExtensionValue(double Extend) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastExtensionValue__SWIG_1(swigCPtr, Extend);
    }

    /// <summary>
    /// Returns an owning MMgt_TShared wrapper, unlike the sub-object getters above, so it carries
    /// no parent link to this record.
    /// </summary>
    public MMgt.MMgt_TShared Simul() {
      return new MMgt.MMgt_TShared(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Simul(swigCPtr), true);
    }

    /// <summary>
    /// S passes as a Standard_Transient handle, so null arrives as a zero pointer; native errors
    /// are rethrown after the call.
    /// </summary>
    public void SetSimul(MMgt.MMgt_TShared S) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetSimul(swigCPtr, Standard.Standard_Transient.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ResetSimul() {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ResetSimul(swigCPtr);
    }

    /// <summary>
    /// Returns an owning gp_Pnt2d, a separate managed object on each call.
    /// </summary>
    public gp.gp_Pnt2d Get2dPoints(bool First, int OnS) {
      return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Get2dPoints__SWIG_0(swigCPtr, First, OnS), true);
    }

    public void Get2dPoints(ref gp.gp_Pnt2d P2df1, ref gp.gp_Pnt2d P2dl1, ref gp.gp_Pnt2d P2df2, ref gp.gp_Pnt2d P2dl2) {
      // None of the four ref variables is reassigned here; only their handles reach the native
      // call, so any result can reach the caller only through the objects already passed in, and a
      // null one crosses as a zero pointer.
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Get2dPoints__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P2df1), gp.gp_Pnt2d.getCPtr(P2dl1), gp.gp_Pnt2d.getCPtr(P2df2), gp.gp_Pnt2d.getCPtr(P2dl2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set2dPoints(gp.gp_Pnt2d P2df1, gp.gp_Pnt2d P2dl1, gp.gp_Pnt2d P2df2, gp.gp_Pnt2d P2dl2) {
      // Arguments go in the same order as the four-point Get2dPoints overload.
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Set2dPoints(swigCPtr, gp.gp_Pnt2d.getCPtr(P2df1), gp.gp_Pnt2d.getCPtr(P2dl1), gp.gp_Pnt2d.getCPtr(P2df2), gp.gp_Pnt2d.getCPtr(P2dl2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool TwistOnS1() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS1__SWIG_0(swigCPtr);
    }

    public bool TwistOnS2() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS2__SWIG_0(swigCPtr);
    }

    public void TwistOnS1(bool T) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS1__SWIG_1(swigCPtr, T);
    }

    public void TwistOnS2(bool T) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS2__SWIG_1(swigCPtr, T);
    }

    /// <summary>
    /// The new modifier hides the base class's static of the same name, so the call binds to the
    /// type named at the call site, not the runtime type.
    /// </summary>
    public new static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_get_type_name();
    }

    public new static ChFiDS_SurfData DownCast(Standard.Standard_Transient T) {
      // Wraps the native result as owner with no null check, so a failed cast yields a wrapper
      // holding a zero handle rather than a null reference.
      ChFiDS_SurfData ret = new ChFiDS_SurfData (SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;}
  }
}
