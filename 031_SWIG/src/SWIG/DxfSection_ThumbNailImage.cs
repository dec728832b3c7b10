/*
 * Wraps a native thumbnail object that holds an integer byte count and a DxfSection_BinData image
 * payload. It reads and writes both through OCCwrapCSharpPINVOKE on the swigCPtr handle, with
 * ownership-aware disposal chained to DxfSection_Object.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_ThumbNailImage : DxfSection_Object {
  internal DxfSection_ThumbNailImage(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_ThumbNailImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_ThumbNailImage() : this(OCCwrapCSharpPINVOKE.new_DxfSection_ThumbNailImage(), true) {
  }

  public int GetBytesNumber() {
    return OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_GetBytesNumber(swigCPtr);
  }

  public void SetBytesNumber(int aBytesNumber) {
    // The count is stored separately from the image data, and nothing here keeps the two in step.
    OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_SetBytesNumber(swigCPtr, aBytesNumber);
  }

  public DxfSection_BinData GetImageData() {
    return new DxfSection_BinData(OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_GetImageData(swigCPtr), true);
  }

  public void SetImageData(DxfSection_BinData aImageData) {
    // The image data is passed as a Standard_Transient handle. Any native error raised by the
    // setter is rethrown here.
    OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_SetImageData(swigCPtr, Standard.Standard_Transient.getCPtr(aImageData));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_get_type_name();
  }

  public static DxfSection_ThumbNailImage DownCast(Standard.Standard_Transient T) {
    DxfSection_ThumbNailImage ret = new DxfSection_ThumbNailImage(OCCwrapCSharpPINVOKE.DxfSection_ThumbNailImage_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
