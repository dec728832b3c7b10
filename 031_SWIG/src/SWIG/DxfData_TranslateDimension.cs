/*
 * Forwards dimension translation to native DxfData_TranslateDimension functions, overriding both
 * MakeGeometry and MakeShape of DxfData_TranslateObject. Each call passes the transfer context and
 * the entity as native pointers. Any native error recorded during the call is rethrown before a
 * new owning wrapper is returned.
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

public class DxfData_TranslateDimension : DxfData_TranslateObject {
  internal DxfData_TranslateDimension(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native object at most once: ownership is cleared before the native delete, and
  /// the handle is zeroed after it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The thickness is written back through the ref double, and the extrusion direction through the
  /// native object of the passed gp_Dir.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateDimension_MakeGeometry(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt), ref theThick, gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the dimension as a single owning TopoDS_Shape wrapper.
  /// </summary>
  public override TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS_Shape ret = new TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateDimension_MakeShape(swigCPtr, Standard_Transient.getCPtr(context), Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateDimension_get_type_name();
    return ret;
  }

  public static DxfData_TranslateDimension DownCast(Standard_Transient T) {
    // Adopts the downcast pointer with ownership true.
    DxfData_TranslateDimension ret = new DxfData_TranslateDimension(OCCwrapCSharpPINVOKE.DxfData_TranslateDimension_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native dimension translator.
  /// </summary>
  public DxfData_TranslateDimension() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateDimension(), true) {
  }

}

}
