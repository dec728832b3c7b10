/*
 * Wraps a native face translator that takes a FaceSurface together with a Tool and an NMTool. It
 * is set up either by the three-argument constructor or by the default constructor followed by
 * Init. Both pass the same handles to native code and rethrow any queued native exception. Value
 * returns the result as an owning TopoDS_Shape wrapper, and Error returns the native status cast
 * to StepToTopoDS_TranslateFaceError.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepToTopoDS_TranslateFace : StepToTopoDS_Root {
  /// <summary>
  /// This class keeps the pointer to its own native type here, while the base receives the pointer
  /// converted by SWIGUpcast, so calls specific to this class use this field.
  /// </summary>
  private HandleRef swigCPtr;

  internal StepToTopoDS_TranslateFace(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_TranslateFace(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_TranslateFace obj) {
    // A null wrapper maps to a zero handle, so passing null yields IntPtr.Zero instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateFace() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateFace() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_0(), true) {
  }

  public StepToTopoDS_TranslateFace(StepShape.StepShape_FaceSurface FS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_1(Standard.Standard_Transient.getCPtr(FS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_FaceSurface FS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init(swigCPtr, Standard.Standard_Transient.getCPtr(FS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Value(swigCPtr), true);
  }

  public StepToTopoDS_TranslateFaceError Error() {
    return (StepToTopoDS_TranslateFaceError)OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Error(swigCPtr);
  }

}

}
