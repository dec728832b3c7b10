/*
 * Wraps a native tool that translates a TopoDS shape into a DxfSection_Object through the
 * DxfData_MakeFace3d entry point. Only TranslateShape is overridden, so TranslateGeometry called
 * on this wrapper runs the inherited DxfData_MakeObject_TranslateGeometry call instead.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeFace3d : DxfData_MakeObject {
  internal DxfData_MakeFace3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared first, so this wrapper never issues the delete a second
          // time.
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeFace3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Creates a new native object with ownership true, so Dispose is the call that deletes it.
  /// </summary>
  public DxfData_MakeFace3d() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeFace3d(), true) {
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeFace3d_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeFace3d_get_type_name();
    return ret;
  }

  public static DxfData_MakeFace3d DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, so disposing the returned wrapper calls
    // delete_DxfData_MakeFace3d.
    DxfData_MakeFace3d ret = new DxfData_MakeFace3d(OCCwrapCSharpPINVOKE.DxfData_MakeFace3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
