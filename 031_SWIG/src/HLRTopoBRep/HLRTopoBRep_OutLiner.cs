/*
 * Wraps a native object that holds an original shape, an outlined shape and a data store,
 * forwarding each call to OCCwrapCSharpPINVOKE. The shape getters and DataStructure return
 * non-owning wrappers that pass this object as parent, so those views keep it reachable while they
 * are used.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRTopoBRep {

public class HLRTopoBRep_OutLiner : MMgt.MMgt_TShared {
  internal HLRTopoBRep_OutLiner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through delete_HLRTopoBRep_OutLiner only for an owned, non-zero handle, zeroes the
  /// inherited handle, then calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRTopoBRep_OutLiner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HLRTopoBRep_OutLiner() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_0(), true) {
  }

  /// <summary>
  /// Each constructor passes its shape handles to a different native overload and throws if a
  /// native error was recorded.
  /// </summary>
  public HLRTopoBRep_OutLiner(TopoDS.TopoDS_Shape OriSh) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(OriSh)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRTopoBRep_OutLiner(TopoDS.TopoDS_Shape OriS, TopoDS.TopoDS_Shape OutS) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(OriS), TopoDS.TopoDS_Shape.getCPtr(OutS)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OriginalShape(TopoDS.TopoDS_Shape OriS) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OriginalShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OriS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape is wrapped without ownership and with this as parent, then placed in a CRef; it
  /// refers into this object's native memory.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef OriginalShape() {
    return new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OriginalShape__SWIG_1(swigCPtr), false, this));
  }

  public void OutLinedShape(TopoDS.TopoDS_Shape OutS) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OutLinedShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OutS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same wrapping as the OriginalShape getter, for the outlined shape.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef OutLinedShape() {
    return new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OutLinedShape__SWIG_1(swigCPtr), false, this));
  }

  /// <summary>
  /// The store is not owned, so its Dispose never deletes it; keeping this as its parent stops this
  /// object being collected first.
  /// </summary>
  public HLRTopoBRep_Data DataStructure() {
    return new HLRTopoBRep_Data(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_DataStructure(swigCPtr), false, this);
  }

  /// <summary>
  /// P, MST and nbIso are forwarded unchanged, and a native error recorded during the fill is
  /// rethrown.
  /// </summary>
  public void Fill(HLRAlgo.HLRAlgo_Projector P, SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool MST, int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_Fill(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(P), SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool.getCPtr(MST), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_get_type_name();
  }

  /// <summary>
  /// The cast result is wrapped with ownership set, so its Dispose calls
  /// delete_HLRTopoBRep_OutLiner.
  /// </summary>
  public static HLRTopoBRep_OutLiner DownCast(Standard.Standard_Transient T) {
    HLRTopoBRep_OutLiner ret = new HLRTopoBRep_OutLiner(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
