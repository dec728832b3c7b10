/*
 * Forwards 3D-face translation to native DxfData_TranslateFace3d functions, overriding both
 * MakeGeometry and MakeShape of DxfData_TranslateObject. Both methods take the shared transfer
 * context and a DxfSection_Object entity. Each rethrows any pending native exception before
 * returning its owning result wrapper.
 */
namespace SWIG {
using Standard;
using gp;
using System.Runtime.InteropServices;
using TCollection;
using Resource;
using Geom;
using TColgp;
using TColStd;
using Transfer;
using TopoDS;

using NCollection;

using System;

public class DxfData_TranslateFace3d : DxfData_TranslateObject {
  internal DxfData_TranslateFace3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Release-once disposal: the ownership flag is cleared before delete_DxfData_TranslateFace3d,
  /// and the handle is zeroed, so repeated calls do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateFace3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Besides the returned sequence, thickness and extrusion direction come back through the ref
  /// double and through the native object of the passed gp_Dir.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateFace3d_MakeGeometry(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt), ref theThick, gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result shape with ownership true.
  /// </summary>
  public override TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateFace3d_MakeShape(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateFace3d_get_type_name();
    return ret;
  }

  public static DxfData_TranslateFace3d DownCast(Standard_Transient T) {
    // The downcast result is owned by the new wrapper.
    DxfData_TranslateFace3d ret = new DxfData_TranslateFace3d(OCCwrapCSharpPINVOKE.DxfData_TranslateFace3d_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native face translator.
  /// </summary>
  public DxfData_TranslateFace3d() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateFace3d(), true) {
  }

}

}
