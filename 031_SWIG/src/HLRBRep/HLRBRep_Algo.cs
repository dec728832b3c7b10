/*
 * Wraps a native object through its handle: each method passes that handle and the argument
 * handles to an exported function in OCCwrapCSharpPINVOKE, and most of them then rethrow any
 * native error recorded during the call as a managed exception. The public constructors create
 * native objects this wrapper owns, and Dispose deletes them at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRBRep {

public class HLRBRep_Algo : HLRBRep_InternalAlgo {
  internal HLRBRep_Algo(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it and the handle is non-zero, clearing
  /// the ownership flag before the delete; the inherited handle is then zeroed before base.Dispose
  /// runs, so a second call deletes nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Algo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer will delete it.
  /// </summary>
  public HLRBRep_Algo() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Algo__SWIG_0(), true) {
  }

  /// <summary>
  /// A is passed as a Standard_Transient handle to the native copy constructor, and the copy is
  /// owned by the new wrapper.
  /// </summary>
  public HLRBRep_Algo(HLRBRep_Algo A) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Algo__SWIG_1(Standard.Standard_Transient.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four Add overloads differ only in whether they pass SData and nbIso; each one forwards its
  /// arguments unchanged and then checks for a pending native error.
  /// </summary>
  public void Add(TopoDS.TopoDS_Shape S, MMgt.MMgt_TShared SData, int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(SData), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape S, MMgt.MMgt_TShared SData) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(SData));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape S, int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_Add__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_Add__SWIG_3(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int result is returned as received, once no native error is pending.
  /// </summary>
  public int Index(TopoDS.TopoDS_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_Index(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-error check follows this call, so a native error recorded here is not rethrown by
  /// this method.
  /// </summary>
  public void OutLinedShapeNullify() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_OutLinedShapeNullify(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_get_type_name();
  }

  /// <summary>
  /// The result is wrapped with ownership set, so disposing it calls delete_HLRBRep_Algo on
  /// whatever pointer the native cast returned.
  /// </summary>
  public static HLRBRep_Algo DownCast(Standard.Standard_Transient T) {
    HLRBRep_Algo ret = new HLRBRep_Algo(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
