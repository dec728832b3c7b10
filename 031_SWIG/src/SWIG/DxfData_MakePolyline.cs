/*
 * Wraps a native tool that translates a TopoDS shape into a DxfSection_Object through the
 * DxfData_MakePolyline entry point, and rethrows any error the native side recorded. Only
 * TranslateShape is overridden, so TranslateGeometry falls back to the inherited
 * DxfData_MakeObject call.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakePolyline : DxfData_MakeObject {
  internal DxfData_MakePolyline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_MakePolyline(swigCPtr);
        }
        // The handle is zeroed before base.Dispose, so the base class skips its own delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Creates a new native object with ownership true, so Dispose deletes it.
  /// </summary>
  public DxfData_MakePolyline() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakePolyline(), true) {
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakePolyline_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakePolyline_get_type_name();
    return ret;
  }

  public static DxfData_MakePolyline DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, so disposing the returned wrapper calls
    // delete_DxfData_MakePolyline.
    DxfData_MakePolyline ret = new DxfData_MakePolyline(OCCwrapCSharpPINVOKE.DxfData_MakePolyline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
