/*
 * Wraps a native poly-loop translator built from a PolyLoop, a Tool, a Geom_Surface and a
 * TopoDS_Face. It is set up either by the four-argument constructor or by the default constructor
 * followed by Init. Both send the same four handles to native code and rethrow any exception the
 * native side queued. Value returns the result as an owning TopoDS_Shape wrapper, and Error
 * returns the native status cast to StepToTopoDS_TranslatePolyLoopError.
 */
namespace StepToTopoDS {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

public class StepToTopoDS_TranslatePolyLoop : StepToTopoDS_Root {
  /// <summary>
  /// Holds the pointer to this class's own native type, while the base is given the
  /// SWIGUpcast-converted pointer, so the translator-specific calls below use this field.
  /// </summary>
  private HandleRef swigCPtr;

  internal StepToTopoDS_TranslatePolyLoop(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent argument is only forwarded to the base constructor along with the upcast pointer.
  /// </summary>
  internal StepToTopoDS_TranslatePolyLoop(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepToTopoDS_TranslatePolyLoop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslatePolyLoop() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslatePolyLoop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslatePolyLoop() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslatePolyLoop__SWIG_0(), true) {
  }

  public StepToTopoDS_TranslatePolyLoop(StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, Geom.Geom_Surface S, TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslatePolyLoop__SWIG_1(Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), Standard.Standard_Transient.getCPtr(S), TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, Geom.Geom_Surface S, TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Init(swigCPtr, Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), Standard.Standard_Transient.getCPtr(S), TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Value() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Value(swigCPtr), true);
  }

  public StepToTopoDS_TranslatePolyLoopError Error() {
    return (StepToTopoDS_TranslatePolyLoopError)OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Error(swigCPtr);
  }

}

}
