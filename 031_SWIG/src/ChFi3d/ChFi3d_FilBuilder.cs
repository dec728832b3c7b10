/*
 * Exposes a native fillet builder to managed code. Constructors create the native object from a
 * shape, optionally with a fillet shape and a double. Callers then add edges, set radii or laws
 * per edge or vertex, and read the native state back through Radius, IsConstant, GetBounds and
 * NbSurf. The class keeps its own swigCPtr to the derived object while the base receives an upcast
 * pointer, so each level disposes its own handle. In most wrappers, native errors are parked in a
 * pending-exception slot and rethrown right after the call.
 */
namespace ChFi3d {
using global::System;
using global::System.Runtime.InteropServices;
using global::SWIG;

public class ChFi3d_FilBuilder : ChFi3d_Builder {
  /// <summary>
  /// Handle to the derived native object. The base class holds a separately upcast pointer, so
  /// calls made at this level must use this field and not the base one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this constructor body, so the base wraps the converted pointer while
  /// this level stores the raw one.
  /// </summary>
  internal ChFi3d_FilBuilder(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFi3d_FilBuilder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ChFi3d_FilBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. The ownership flag keeps the native delete to at most one call,
  /// even if Dispose already ran.
  /// </summary>
  ~ChFi3d_FilBuilder() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's handle, then chains to base.Dispose. The lock serializes two
  /// simultaneous Dispose calls on the same wrapper, so only one of them can see the ownership flag
  /// set.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ChFi3d_FilBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload picks a different native constructor by argument count and chains to the owning
  /// constructor, so the new wrapper deletes the native builder on Dispose. The enum is cast to int
  /// because the native side takes it as an integer.
  /// </summary>
  public ChFi3d_FilBuilder(TopoDS.TopoDS_Shape S, ChFi3d_FilletShape FShape, double Ta) : this(OCCwrapCSharpPINVOKE.new_ChFi3d_FilBuilder__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), (int)FShape, Ta), true) {
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ChFi3d_FilBuilder(TopoDS.TopoDS_Shape S, ChFi3d_FilletShape FShape) : this(OCCwrapCSharpPINVOKE.new_ChFi3d_FilBuilder__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), (int)FShape), true) {
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ChFi3d_FilBuilder(TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_ChFi3d_FilBuilder__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value, and GetFilletShape casts the returned int back, so both
  /// sides must share the same numbering.
  /// </summary>
  public void SetFilletShape(ChFi3d_FilletShape FShape) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetFilletShape(swigCPtr, (int)FShape);
  }

  public ChFi3d_FilletShape GetFilletShape() {
    ChFi3d_FilletShape ret = (ChFi3d_FilletShape)OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_GetFilletShape(swigCPtr);
    return ret;
  }

  public void Add(TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(double Radius, TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Add__SWIG_1(swigCPtr, Radius, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(Law.Law_Function C, int IC, int IinC) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetRadius__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C), IC, IinC);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsConstant(int) and Radius(int) take only IC. The edge overloads below also pass an edge
  /// handle and check for a pending exception afterwards.
  /// </summary>
  public bool IsConstant(int IC) {
    bool ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_IsConstant__SWIG_0(swigCPtr, IC);
    return ret;
  }

  public double Radius(int IC) {
    double ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Radius__SWIG_0(swigCPtr, IC);
    return ret;
  }

  public void ResetContour(int IC) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_ResetContour(swigCPtr, IC);
  }

  public void SetRadius(double Radius, int IC, TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetRadius__SWIG_1(swigCPtr, Radius, IC, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSet(int IC, TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_UnSet__SWIG_0(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double Radius, int IC, TopoDS.TopoDS_Vertex V) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetRadius__SWIG_2(swigCPtr, Radius, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSet(int IC, TopoDS.TopoDS_Vertex V) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_UnSet__SWIG_1(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(gp.gp_XY UandR, int IC, int IinC) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetRadius__SWIG_3(swigCPtr, gp.gp_XY.getCPtr(UandR), IC, IinC);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsConstant(int IC, TopoDS.TopoDS_Edge E) {
    bool ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_IsConstant__SWIG_1(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Radius(int IC, TopoDS.TopoDS_Edge E) {
    double ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Radius__SWIG_1(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First and Last are passed by reference, so their current values go in and the native call can
  /// overwrite them in place.
  /// </summary>
  public bool GetBounds(int IC, TopoDS.TopoDS_Edge E, ref double First, ref double Last) {
    bool ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_GetBounds(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E), ref First, ref Last);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned law is wrapped as owning, so disposing it deletes the native reference it holds.
  /// </summary>
  public Law.Law_Function GetLaw(int IC, TopoDS.TopoDS_Edge E) {
    Law.Law_Function ret = new Law.Law_Function(OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_GetLaw(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E)), true);
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLaw(int IC, TopoDS.TopoDS_Edge E, Law.Law_Function L) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_SetLaw(swigCPtr, IC, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(L));
	  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Simulate(int IC) {
    OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Simulate(swigCPtr, IC);
  }

  public int NbSurf(int IC) {
    int ret = OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_NbSurf(swigCPtr, IC);
    return ret;
  }

  /// <summary>
  /// The result is an opaque pointer wrapper with ownership set. Here it only carries the handle
  /// and exposes no other members.
  /// </summary>
  public SWIGTYPE_p_Handle_ChFiDS_SecHArray1 Sect(int IC, int IS) {
    SWIGTYPE_p_Handle_ChFiDS_SecHArray1 ret = new SWIGTYPE_p_Handle_ChFiDS_SecHArray1(OCCwrapCSharpPINVOKE.ChFi3d_FilBuilder_Sect(swigCPtr, IC, IS), true);
    return ret;
  }

}

}
