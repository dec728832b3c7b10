/*
 * Wraps a native tool that translates shapes and geometry into DxfSection_Object results. It
 * overrides both TranslateShape and TranslateGeometry with calls to DxfData_MakeFace entry points,
 * and each call rethrows any error the native side recorded. Dispose deletes the native object
 * once, then hands the zeroed handle on to the base class.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeFace : DxfData_MakeObject {
  internal DxfData_MakeFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, or never held a native object, so a
      // repeated Dispose skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs after the handle is zeroed, so the base class finds no handle and
      // deletes nothing further.
      base.Dispose();
    }
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeFace_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  DxfSection_Object TranslateGeometry(DxfData_TransferContext context, Standard.Standard_Transient theGeom) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeFace_TranslateGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theGeom)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeFace_get_type_name();
    return ret;
  }

  public static DxfData_MakeFace DownCast(Standard.Standard_Transient T) {
    DxfData_MakeFace ret = new DxfData_MakeFace(OCCwrapCSharpPINVOKE.DxfData_MakeFace_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object with ownership true, so Dispose is the call that deletes it.
  /// </summary>
  public DxfData_MakeFace() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeFace(), true) {
  }

}

}
