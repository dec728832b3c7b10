namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DxfData_TranslateObject : Standard.Standard_Transient {
  internal DxfData_TranslateObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The lock, the flag cleared before the delete and the zeroed handle together make repeated or
  /// concurrent Dispose calls delete the native object at most once; base.Dispose is still called
  /// each time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TranslateObject(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both the type and the tool go across as transient pointers. The bool comes straight from the
  /// native side, and a recorded native error is thrown instead of returning.
  /// </summary>
  public static bool RegisterTool(Standard.Standard_Type type, DxfData_TranslateObject tool) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TranslateObject_RegisterTool(Standard.Standard_Transient.getCPtr(type), Standard.Standard_Transient.getCPtr(tool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the type is passed; the native bool result is returned unchanged unless a pending native
  /// exception is thrown first.
  /// </summary>
  public static bool UnRegisterTool(Standard.Standard_Type type) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TranslateObject_UnRegisterTool(Standard.Standard_Transient.getCPtr(type));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// checkInherit is passed to the native lookup as is. The found tool is wrapped as owned, and
  /// nothing here checks it for zero.
  /// </summary>
  public static DxfData_TranslateObject FindTool(Standard.Standard_Type type, bool checkInherit) {
    DxfData_TranslateObject ret = new DxfData_TranslateObject(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_FindTool__SWIG_0(Standard.Standard_Transient.getCPtr(type), checkInherit), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes no checkInherit argument, so that flag's value is
  /// settled on the native side.
  /// </summary>
  public static DxfData_TranslateObject FindTool(Standard.Standard_Type type) {
    DxfData_TranslateObject ret = new DxfData_TranslateObject(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_FindTool__SWIG_1(Standard.Standard_Transient.getCPtr(type)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike every other wrapper built in this file, the registry wrapper is created with ownership
  /// false, so the native map stays owned by the native side. No pending-exception check follows
  /// this call.
  /// </summary>
  public static SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t GetRegistry() {
    SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t ret = new SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_GetRegistry(), false);
    return ret;
  }

  /// <summary>
  /// Calls the base native entry with this object's pointer. theThick can be written back, while
  /// theExtrDir is passed only by its native pointer.
  /// </summary>
  public virtual SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient MakeGeometry(DxfData_TransferContext context, DxfSection_Object theEnt, ref double theThick, ref gp.gp_Dir theExtrDir) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_MakeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt), ref theThick, gp.gp_Dir.getCPtr(theExtrDir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Derived classes that do not override this method, such as the LWPolyline and MLine
  /// translators, end up in this base native entry.
  /// </summary>
  public virtual TopoDS.TopoDS_Shape MakeShape(DxfData_TransferContext context, DxfSection_Object theEnt) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_MakeShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theEnt)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static new hides the inherited static, so the name returned depends on the class written
  /// at the call site, not on any object's runtime type.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TranslateObject_get_type_name();
    return ret;
  }

  public static DxfData_TranslateObject DownCast(Standard.Standard_Transient T) {
    // Wraps the native cast result with ownership and does not check it for zero.
    DxfData_TranslateObject ret = new DxfData_TranslateObject(OCCwrapCSharpPINVOKE.DxfData_TranslateObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
