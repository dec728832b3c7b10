/*
 * Wraps a native STEP-to-topology builder in a managed class. The constructors and Init overloads
 * pass a STEP shape entity and a transfer process to the native object, and Value and Error read
 * the outcome back from that same object. Every call goes through OCCwrapCSharpPINVOKE using the
 * stored pointer. Calls that can raise a native exception check the pending-exception slot right
 * after returning and rethrow it as a managed exception. Dispose deletes the native object once,
 * and only when this wrapper owns it.
 */
namespace StepToTopoDS {
using System;
using System.Runtime.InteropServices;
public class StepToTopoDS_Builder : StepToTopoDS_Root {
  /// <summary>
  /// Pointer to the native builder as this type, kept apart from the upcast pointer held by the
  /// base class; it is reset to zero on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer, so each level reaches the native object through the pointer type it
  /// expects.
  /// </summary>
  internal StepToTopoDS_Builder(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same split of pointers as above, and the parent object is also passed on to the base
  /// constructor.
  /// </summary>
  internal StepToTopoDS_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_Builder obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // this method failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_Builder() {
    // The finalizer runs the same Dispose path, so a builder that was never disposed still frees
    // its owned native object when collected.
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes Dispose calls on the same object, including the one made
    // by the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose on this instance
          // cannot delete the native object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Builder(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block; any method called after
        // this passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class's Dispose runs after this class has dropped its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native builder with no input; this wrapper owns it and deletes it on Dispose.
  /// </summary>
  public StepToTopoDS_Builder() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_0(), true) {
  }

  /// <summary>
  /// Each of these constructors converts one kind of STEP entity at once by passing S and TP to its
  /// own native constructor, then rethrows any exception the native code recorded; S and TP go
  /// through Standard_Transient.getCPtr, so a null argument reaches native code as a null pointer.
  /// </summary>
  public StepToTopoDS_Builder(StepShape.StepShape_ManifoldSolidBrep S, Transfer.Transfer_TransientProcess TP) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_1(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_Builder(StepShape.StepShape_BrepWithVoids S, Transfer.Transfer_TransientProcess TP) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_2(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_Builder(StepShape.StepShape_FacetedBrep S, Transfer.Transfer_TransientProcess TP) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_3(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_Builder(StepShape.StepShape_FacetedBrepAndBrepWithVoids S, Transfer.Transfer_TransientProcess TP) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_4(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other arguments, NMTool is converted through its own getCPtr rather than the
  /// Standard_Transient one.
  /// </summary>
  public StepToTopoDS_Builder(StepShape.StepShape_ShellBasedSurfaceModel S, Transfer.Transfer_TransientProcess TP, StepToTopoDS_NMTool NMTool) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder__SWIG_5(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Init overloads take the same entity kinds as the constructors plus wireframe, face-based
  /// and geometric-set models, and act on the existing native object through swigCPtr, so one
  /// builder can be fed several inputs in turn.
  /// </summary>
  public void Init(StepShape.StepShape_ManifoldSolidBrep S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_BrepWithVoids S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_FacetedBrep S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_FacetedBrepAndBrepWithVoids S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_ShellBasedSurfaceModel S, Transfer.Transfer_TransientProcess TP, StepToTopoDS_NMTool NMTool) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_EdgeBasedWireframeModel S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_5(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_FaceBasedSurfaceModel S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_6(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three GeometricSet overloads differ only in trailing arguments; the shorter ones call
  /// separate native entry points that receive fewer values, and RA and isManifold are supplied
  /// only where they appear.
  /// </summary>
  public void Init(StepShape.StepShape_GeometricSet S, Transfer.Transfer_TransientProcess TP, Transfer.Transfer_ActorOfTransientProcess RA, bool isManifold) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_7(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP), Standard.Standard_Transient.getCPtr(RA), isManifold);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_GeometricSet S, Transfer.Transfer_TransientProcess TP, Transfer.Transfer_ActorOfTransientProcess RA) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_8(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP), Standard.Standard_Transient.getCPtr(RA));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_GeometricSet S, Transfer.Transfer_TransientProcess TP) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_9(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(TP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    // The returned shape wrapper is created as owner of the pointer it receives, so disposing it
    // frees the native shape that pointer refers to.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Value(swigCPtr), true);
    return ret;
  }

  public StepToTopoDS_BuilderError Error() {
    // The native call yields an integer that is cast directly to StepToTopoDS_BuilderError, so its
    // values must line up with that enum's members.
    StepToTopoDS_BuilderError ret = (StepToTopoDS_BuilderError)SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Error(swigCPtr);
    return ret;
  }

}

}
