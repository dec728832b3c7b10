/*
 * Wraps a native tool that translates a TopoDS shape into a DxfSection_Object through the
 * DxfData_MakeTrace entry point. Only TranslateShape is overridden, so TranslateGeometry called on
 * this wrapper runs the inherited DxfData_MakeObject_TranslateGeometry call.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeTrace : DxfData_MakeObject {
  internal DxfData_MakeTrace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeTrace(swigCPtr);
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
  public DxfData_MakeTrace() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeTrace(), true) {
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeTrace_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeTrace_get_type_name();
    return ret;
  }

  public static DxfData_MakeTrace DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, so disposing the returned wrapper calls
    // delete_DxfData_MakeTrace.
    DxfData_MakeTrace ret = new DxfData_MakeTrace(OCCwrapCSharpPINVOKE.DxfData_MakeTrace_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
