/*
 * Wraps a native shell translator that takes a ConnectedFaceSet together with a Tool and an
 * NMTool. It is set up either by the three-argument constructor or by the default constructor
 * followed by Init. Both pass the same handles to native code and rethrow any queued native
 * exception. Value returns the resulting shape as an owning TopoDS_Shape wrapper, and Error casts
 * the native status to StepToTopoDS_TranslateShellError.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepToTopoDS_TranslateShell : StepToTopoDS_Root {
  private HandleRef swigCPtr;

  internal StepToTopoDS_TranslateShell(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepToTopoDS_TranslateShell(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null translator yields IntPtr.Zero rather than a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(StepToTopoDS_TranslateShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose; an explicit Dispose calls GC.SuppressFinalize, so the
  /// finalizer does not run afterward.
  /// </summary>
  ~StepToTopoDS_TranslateShell() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateShell() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateShell__SWIG_0(), true) {
  }

  public StepToTopoDS_TranslateShell(StepShape.StepShape_ConnectedFaceSet CFS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateShell__SWIG_1(Standard.Standard_Transient.getCPtr(CFS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_ConnectedFaceSet CFS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init(swigCPtr, Standard.Standard_Transient.getCPtr(CFS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Value(swigCPtr), true);
  }

  public StepToTopoDS_TranslateShellError Error() {
    return (StepToTopoDS_TranslateShellError)OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Error(swigCPtr);
  }

}

}
