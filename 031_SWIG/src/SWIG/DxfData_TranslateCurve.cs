/*
 * Forwards curve translation to native DxfData_TranslateCurve functions. It overrides only
 * MakeGeometry from DxfData_TranslateObject. MakeShape is not overridden, so calling it on this
 * type runs the inherited DxfData_TranslateObject implementation.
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

public class DxfData_TranslateCurve : DxfData_TranslateObject {
  internal DxfData_TranslateCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// theThick and theExtrDir act as outputs alongside the returned sequence: the double is updated
  /// through the ref, and the direction through the native object behind the passed gp_Dir.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateCurve_MakeGeometry(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt), ref theThick, gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateCurve_get_type_name();
    return ret;
  }

  public static DxfData_TranslateCurve DownCast(Standard_Transient T) {
    // The native downcast result is wrapped with ownership true, so this wrapper deletes it on
    // Dispose.
    DxfData_TranslateCurve ret = new DxfData_TranslateCurve(OCCwrapCSharpPINVOKE.DxfData_TranslateCurve_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native curve translator.
  /// </summary>
  public DxfData_TranslateCurve() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateCurve(), true) {
  }

}

}
