/*
 * Wraps a native object behind a handle kept in the base class, and forwards each call with that
 * handle through the P/Invoke layer. Instances come from the constructors, which take ownership of
 * a newly created native object, or from DownCast, which wraps a pointer taken from a transient
 * object. The two-argument constructor or Init hands an edge and a face to the native object, and
 * later calls pass only the handle. After several native calls, an error left pending on the
 * native side is rethrown as a managed exception.
 */
namespace ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_TransferParameters : MMgt.MMgt_TShared {
  internal ShapeAnalysis_TransferParameters(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both deleting the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Clearing the flag first means a
        // repeated Dispose skips the deletion.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_TransferParameters(swigCPtr);
        }
        // Resetting the handle to zero makes later Dispose calls find nothing to release.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeAnalysis_TransferParameters() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_TransferParameters__SWIG_0(), true) {
  }

  public ShapeAnalysis_TransferParameters(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_TransferParameters__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F)), true) {
    // The native object is already created and wrapped by this point when a pending native error
    // is rethrown.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Init(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Init(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxTolerance(double maxtol) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_SetMaxTolerance(swigCPtr, maxtol);
  }

  public virtual SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal Perform(SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal Params, bool To2d) {
    // The true flag makes the returned sequence wrapper the owner of its native handle.
    SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Perform__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(Params), To2d), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Perform(double Param, bool To2d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_Perform__SWIG_1(swigCPtr, Param, To2d);
    return ret;
  }

  /// <summary>
  /// Only newEdge's native pointer goes to the call, so the managed variable itself is not
  /// reassigned here.
  /// </summary>
  public virtual void TransferRange(ref TopoDS.TopoDS_Edge newEdge, double prevPar, double currPar, bool To2d) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_TransferRange(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(newEdge), prevPar, currPar, To2d);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSameRange() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_IsSameRange(swigCPtr);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_get_type_name();
    return ret;
  }

  public static ShapeAnalysis_TransferParameters DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning, so disposing it releases the native object it wraps.
    ShapeAnalysis_TransferParameters ret = new ShapeAnalysis_TransferParameters(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TransferParameters_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
