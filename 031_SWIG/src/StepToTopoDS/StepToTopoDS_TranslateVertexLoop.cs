/*
 * Wraps a native vertex-loop translator that takes a VertexLoop together with a Tool and an
 * NMTool. It is set up either by the three-argument constructor or by the default constructor
 * followed by Init. Both pass the same handles to native code and rethrow any queued native
 * exception. Value returns the result as an owning TopoDS_Shape wrapper, and Error casts the
 * native status to StepToTopoDS_TranslateVertexLoopError.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepToTopoDS_TranslateVertexLoop : StepToTopoDS_Root {
  private HandleRef swigCPtr;

  internal StepToTopoDS_TranslateVertexLoop(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_TranslateVertexLoop(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_TranslateVertexLoop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateVertexLoop() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        // The delete runs only while swigCMemOwn is set, so a wrapper made with cMemoryOwn false
        // leaves the native object alone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateVertexLoop(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native branch and go straight to
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateVertexLoop() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertexLoop__SWIG_0(), true) {
  }

  public StepToTopoDS_TranslateVertexLoop(StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertexLoop__SWIG_1(Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Init(swigCPtr, Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Value(swigCPtr), true);
  }

  public StepToTopoDS_TranslateVertexLoopError Error() {
    return (StepToTopoDS_TranslateVertexLoopError)OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Error(swigCPtr);
  }

}

}
