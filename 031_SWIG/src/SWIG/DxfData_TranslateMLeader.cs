namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateMLeader : DxfData_TranslateObject {
  internal DxfData_TranslateMLeader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete and zeroing the handle afterwards make a second
  /// call harmless; the lock keeps concurrent calls from racing past the check.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateMLeader(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The thickness can be written back through the ref double, while the direction object is passed
  /// only as its native pointer.
  /// </summary>
  public override SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two points are passed as native pointers, and the returned edge wrapper owns its native
  /// copy.
  /// </summary>
  public TopoDS.TopoDS_Edge MakeArrowEdge(gp.gp_Pnt theFirstPnt, gp.gp_Pnt theLastPnt) {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_MakeArrowEdge(swigCPtr, gp.gp_Pnt.getCPtr(theFirstPnt), gp.gp_Pnt.getCPtr(theLastPnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes gp_XYZ coordinates rather than gp_Pnt, unlike MakeArrowEdge, and passes theArrowheadSize
  /// by value; the result is returned as a general shape wrapper.
  /// </summary>
  public TopoDS.TopoDS_Shape MakeLeaderLine(gp.gp_XYZ theFirstPnt, gp.gp_XYZ theLastPnt, double theArrowheadSize) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_MakeLeaderLine(swigCPtr, gp.gp_XYZ.getCPtr(theFirstPnt), gp.gp_XYZ.getCPtr(theLastPnt), theArrowheadSize), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The leader and both font strings are passed as transient pointers. theTextHeight is a ref, so
  /// the native call can replace the caller's value, while theLatinHeight and theWidthScale are
  /// input only.
  /// </summary>
  public TopoDS.TopoDS_Compound ParseAndDraw(DxfEnt_MLeader theLeader, TCollection.TCollection_HAsciiString theFont, TCollection.TCollection_HAsciiString theBigFont, ref double theTextHeight, double theLatinHeight, double theWidthScale) {
    TopoDS.TopoDS_Compound ret = new TopoDS.TopoDS_Compound(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_ParseAndDraw(swigCPtr, Standard.Standard_Transient.getCPtr(theLeader), Standard.Standard_Transient.getCPtr(theFont), Standard.Standard_Transient.getCPtr(theBigFont), ref theTextHeight, theLatinHeight, theWidthScale), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native MakeShape entry for this class, so virtual dispatch on a base-typed reference
  /// still lands here.
  /// </summary>
  public override TopoDS.TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_MakeShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_get_type_name();
    return ret;
  }

  public static DxfData_TranslateMLeader DownCast(Standard.Standard_Transient T) {
    // The wrapper owns the pointer returned by the native cast, whatever its value.
    DxfData_TranslateMLeader ret = new DxfData_TranslateMLeader(OCCwrapCSharpPINVOKE.DxfData_TranslateMLeader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfData_TranslateMLeader() : this(OCCwrapCSharpPINVOKE.new_DxfData_TranslateMLeader(), true) {
  }

}

}
