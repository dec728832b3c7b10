/*
 * Wraps a native DxfData_Cell that AddVertex feeds with an index and a TopoDS_Vertex. GetVertices
 * and GetIndexes return handle wrappers to native sequences, each created with ownership true.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_Cell : Standard.Standard_Transient {
  internal DxfData_Cell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_Cell(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfData_Cell() : this(OCCwrapCSharpPINVOKE.new_DxfData_Cell(), true) {
  }

  public void AddVertex(int Index, TopoDS.TopoDS_Vertex aver) {
    OCCwrapCSharpPINVOKE.DxfData_Cell_AddVertex(swigCPtr, Index, TopoDS.TopoDS_Vertex.getCPtr(aver));
    // Rethrows any exception the native side recorded while adding the vertex.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_TopTools_HSequenceOfShape GetVertices() {
    return new SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(OCCwrapCSharpPINVOKE.DxfData_Cell_GetVertices(swigCPtr), true);
  }

  public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetIndexes() {
    return new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfData_Cell_GetIndexes(swigCPtr), true);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfData_Cell_get_type_name();
  }

  public static DxfData_Cell DownCast(Standard.Standard_Transient T) {
    // Unlike CDF_Directory.DownCast, a zero native pointer yields null here instead of a wrapper
    // around a zero handle, so callers can test the cast with a null check.
    global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.DxfData_Cell_DownCast(Standard.Standard_Transient.getCPtr(T));
    DxfData_Cell ret = (cPtr == global::System.IntPtr.Zero) ? null : new DxfData_Cell(cPtr, true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
