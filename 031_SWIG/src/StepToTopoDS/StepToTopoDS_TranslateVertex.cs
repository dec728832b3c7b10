/*
 * Wraps a native vertex translator that takes a StepShape_Vertex together with a Tool and an
 * NMTool. It is set up either by the three-argument constructor or by the default constructor
 * followed by Init. Both hand the same pointers to native code and rethrow any queued native
 * exception. Value returns the result as an owning TopoDS_Shape wrapper, and Error casts the
 * native status to StepToTopoDS_TranslateVertexError.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepToTopoDS_TranslateVertex : StepToTopoDS_Root {
  /// <summary>
  /// Keeps this class's own native pointer, while the base is given the pointer converted by
  /// SWIGUpcast, so the vertex-specific calls use this field.
  /// </summary>
  private HandleRef swigCPtr;

  internal StepToTopoDS_TranslateVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_TranslateVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_TranslateVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateVertex() {
    Dispose();
  }
  
  public override void Dispose() {
    // Locking on this serializes Dispose calls on one wrapper, so the ownership check and the
    // native delete are not interleaved.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateVertex() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertex__SWIG_0(), true) {
  }

  public StepToTopoDS_TranslateVertex(StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertex__SWIG_1(Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Value(swigCPtr), true);
  }

  public StepToTopoDS_TranslateVertexError Error() {
    return (StepToTopoDS_TranslateVertexError)OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Error(swigCPtr);
  }

}

}
