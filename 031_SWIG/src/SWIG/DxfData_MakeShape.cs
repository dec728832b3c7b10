/*
 * Wraps a native tool that translates shapes and geometry into DxfSection_Object results. It
 * overrides both TranslateShape and TranslateGeometry with DxfData_MakeShape entry points, so
 * either call made through a DxfData_MakeObject reference ends up here. Every translation call
 * rethrows any error the native side recorded. Dispose releases the native object once and then
 * defers to the base class.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeShape : DxfData_MakeObject {
  internal DxfData_MakeShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a repeated Dispose only reaches
      // SuppressFinalize and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeShape_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  DxfSection_Object TranslateGeometry(DxfData_TransferContext context, Standard.Standard_Transient theGeom) {
    // The geometry is passed as the native pointer of its Standard_Transient, so any transient
    // object is accepted here.
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeShape_TranslateGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theGeom)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeShape_get_type_name();
    return ret;
  }

  public static DxfData_MakeShape DownCast(Standard.Standard_Transient T) {
    DxfData_MakeShape ret = new DxfData_MakeShape(OCCwrapCSharpPINVOKE.DxfData_MakeShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object with ownership true, so Dispose is the call that deletes it.
  /// </summary>
  public DxfData_MakeShape() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeShape(), true) {
  }

}

}
