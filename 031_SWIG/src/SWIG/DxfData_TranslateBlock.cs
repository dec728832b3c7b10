/*
 * Forwards block translation to native DxfData_TranslateBlock functions through
 * OCCwrapCSharpPINVOKE. It overrides both MakeGeometry and MakeShape of DxfData_TranslateObject,
 * so calls made through a base-class reference reach the block-specific native functions. Both
 * methods take a DxfData_TransferContext, which carries the state shared across one translation.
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

public class DxfData_TranslateBlock : DxfData_TranslateObject {
  internal DxfData_TranslateBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// theThick crosses by ref, so the native call can update the caller's double in place.
  /// theExtrDir is passed only as its native pointer and is never reassigned in C#, so any change
  /// reaches the caller through the gp_Dir object it passed. The returned sequence wrapper owns its
  /// pointer.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateBlock_MakeGeometry(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt), ref theThick, gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A pending native exception is rethrown before the new owning shape wrapper is handed back.
  /// </summary>
  public override TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateBlock_MakeShape(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateBlock_get_type_name();
    return ret;
  }

  public static DxfData_TranslateBlock DownCast(Standard_Transient T) {
    // Wraps the native downcast result with ownership true.
    DxfData_TranslateBlock ret = new DxfData_TranslateBlock(OCCwrapCSharpPINVOKE.DxfData_TranslateBlock_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native translator.
  /// </summary>
  public DxfData_TranslateBlock() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateBlock(), true) {
  }

}

}
