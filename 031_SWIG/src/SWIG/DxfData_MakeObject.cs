/*
 * Base wrapper for the translation tools and home of their static registry. RegisterTool,
 * UnRegisterTool and FindTool map either a Standard_Type or a TopAbs_ShapeEnum to a tool through
 * native calls. The registry maps themselves are exposed as wrappers that do not own them.
 * TranslateShape and TranslateGeometry are virtual, and subclasses replace them with their own
 * native entry points. A subclass Dispose zeroes the shared handle before calling this class's
 * Dispose, so the native object is deleted only once.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeObject : Standard.Standard_Transient {
  internal DxfData_MakeObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    // When a subclass has already zeroed the handle, only SuppressFinalize and the
    // Standard_Transient Dispose do anything here.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public DxfData_MakeObject() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeObject(), true) {
  }

  public static bool RegisterTool(Standard.Standard_Type type, DxfData_MakeObject tool) {
    // The bool from the native registration is returned unchanged.
    bool ret = OCCwrapCSharpPINVOKE.DxfData_MakeObject_RegisterTool__SWIG_0(Standard.Standard_Transient.getCPtr(type), Standard.Standard_Transient.getCPtr(tool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool RegisterTool(TopAbs.TopAbs_ShapeEnum shape, DxfData_MakeObject tool) {
    // The shape kind is passed as its int value, so the managed enum's numbering has to match the
    // native enumeration.
    bool ret = OCCwrapCSharpPINVOKE.DxfData_MakeObject_RegisterTool__SWIG_1((int)shape, Standard.Standard_Transient.getCPtr(tool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool UnRegisterTool(Standard.Standard_Type type) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_MakeObject_UnRegisterTool__SWIG_0(Standard.Standard_Transient.getCPtr(type));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool UnRegisterTool(TopAbs.TopAbs_ShapeEnum shape) {
    // Unlike the type overload, no pending-exception check follows this call, so this method does
    // not turn a recorded native error into a managed exception.
    bool ret = OCCwrapCSharpPINVOKE.DxfData_MakeObject_UnRegisterTool__SWIG_1((int)shape);
    return ret;
  }

  public static DxfData_MakeObject FindTool(Standard.Standard_Type type, bool checkInherit) {
    // checkInherit is forwarded to the native lookup. The found tool is wrapped with ownership
    // true as a DxfData_MakeObject, so its translation calls go through the DxfData_MakeObject
    // entry points.
    DxfData_MakeObject ret = new DxfData_MakeObject(OCCwrapCSharpPINVOKE.DxfData_MakeObject_FindTool__SWIG_0(Standard.Standard_Transient.getCPtr(type), checkInherit), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DxfData_MakeObject FindTool(Standard.Standard_Type type) {
    DxfData_MakeObject ret = new DxfData_MakeObject(OCCwrapCSharpPINVOKE.DxfData_MakeObject_FindTool__SWIG_1(Standard.Standard_Transient.getCPtr(type)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DxfData_MakeObject FindTool(TopAbs.TopAbs_ShapeEnum shape) {
    // No pending-exception check follows this lookup, unlike the type-based overloads.
    DxfData_MakeObject ret = new DxfData_MakeObject(OCCwrapCSharpPINVOKE.DxfData_MakeObject_FindTool__SWIG_2((int)shape), true);
    return ret;
  }

  public static SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t GetRegistryGeom() {
    // Ownership false: the wrapper only views the native map keyed by AsciiString, so releasing
    // the wrapper does not free the map.
    SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t ret = new SWIGTYPE_p_NCollection_DataMapT_TCollection_AsciiString_opencascade__handleT_Standard_Transient_t_NCollection_DefaultHasherT_TCollection_AsciiString_t_t(OCCwrapCSharpPINVOKE.DxfData_MakeObject_GetRegistryGeom(), false);
    return ret;
  }

  public static SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient GetRegistryShapes() {
    // Same non-owning view, here of the map keyed by shape kind.
    SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient ret = new SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient(OCCwrapCSharpPINVOKE.DxfData_MakeObject_GetRegistryShapes(), false);
    return ret;
  }

  public
  virtual
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    // Subclasses override this method with calls to their own native entry points; this version
    // calls DxfData_MakeObject_TranslateShape.
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeObject_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  virtual
  DxfSection_Object TranslateGeometry(DxfData_TransferContext context, Standard.Standard_Transient theGeom) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeObject_TranslateGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theGeom)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeObject_get_type_name();
    return ret;
  }

  public static DxfData_MakeObject DownCast(Standard.Standard_Transient T) {
    DxfData_MakeObject ret = new DxfData_MakeObject(OCCwrapCSharpPINVOKE.DxfData_MakeObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
