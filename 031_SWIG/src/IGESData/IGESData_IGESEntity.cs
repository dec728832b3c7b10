/*
 * Exposes a native IGES entity to C# as a thin wrapper. Each instance method passes the held
 * native pointer swigCPtr and any arguments to a matching function in SWIG.OCCwrapCSharpPINVOKE,
 * then returns that function's result. Results come back as plain values, as enum casts, or as
 * freshly built wrappers that own their native memory. The Init, Set, Add, Remove, Associate and
 * Dissociate methods write into the native entity. Each call that passes another wrapper's handle
 * is followed by a SWIGPendingException check, so an error recorded on the native side is rethrown
 * as a managed exception.
 */
namespace IGESData {

using System;
using System.Runtime.InteropServices;

public class IGESData_IGESEntity : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object, and every wrapper this class builds passes true.
  /// </summary>
  internal IGESData_IGESEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance stops two threads from both seeing ownership still set and both
    // deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call. If the native delete throws, a later
          // Dispose then finds the flag false and does not try to delete again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IGESData_IGESEntity(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block. A wrapper that never owned
        // its object only forgets the pointer here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is already released at this point, so the finalizer has nothing left to do
      // for this object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IGESData_IGESType IGESType() {
    // Each call builds a new owning wrapper. Two calls therefore give two distinct C# objects, and
    // each must be disposed on its own; the same holds for every getter below that uses new.
    return new IGESData_IGESType(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_IGESType(swigCPtr), true);
  }

  public int TypeNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypeNumber(swigCPtr);
  }

  public int FormNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_FormNumber(swigCPtr);
  }

  public IGESData_IGESEntity DirFieldEntity(int fieldnum) {
    // fieldnum goes to the native call without any range check in C#.
    return new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DirFieldEntity(swigCPtr, fieldnum), true);
  }

  public bool HasStructure() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasStructure(swigCPtr);
  }

  public IGESData_IGESEntity Structure() {
    return new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Structure(swigCPtr), true);
  }

  public virtual IGESData_DefType DefLineFont() {
    // The native int is cast straight to the enum. C# does not validate such casts, so a value
    // with no named member still comes back as an IGESData_DefType.
    return (IGESData_DefType)SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefLineFont(swigCPtr);
  }

  public int RankLineFont() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RankLineFont(swigCPtr);
  }

  public IGESData_LineFontEntity LineFont() {
    return new IGESData_LineFontEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineFont(swigCPtr), true);
  }

  public virtual IGESData_DefList DefLevel() {
    // This is the same unchecked int-to-enum cast as DefLineFont, here to IGESData_DefList.
    return (IGESData_DefList)SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefLevel(swigCPtr);
  }

  public int Level() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Level(swigCPtr);
  }

  public IGESData_LevelListEntity LevelList() {
    return new IGESData_LevelListEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LevelList(swigCPtr), true);
  }

  public virtual IGESData_DefList DefView() {
    // This is the same unchecked cast to IGESData_DefList as DefLevel.
    return (IGESData_DefList)SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefView(swigCPtr);
  }

  public IGESData_ViewKindEntity View() {
    // View, SingleView and ViewList all return IGESData_ViewKindEntity wrappers, each reading a
    // different native function.
    return new IGESData_ViewKindEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_View(swigCPtr), true);
  }

  public IGESData_ViewKindEntity SingleView() {
    return new IGESData_ViewKindEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SingleView(swigCPtr), true);
  }

  public IGESData_ViewKindEntity ViewList() {
    return new IGESData_ViewKindEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ViewList(swigCPtr), true);
  }

  public bool HasTransf() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasTransf(swigCPtr);
  }

  public IGESData_TransfEntity Transf() {
    return new IGESData_TransfEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Transf(swigCPtr), true);
  }

  public bool HasLabelDisplay() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasLabelDisplay(swigCPtr);
  }

  public IGESData_LabelDisplayEntity LabelDisplay() {
    return new IGESData_LabelDisplayEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LabelDisplay(swigCPtr), true);
  }

  public int BlankStatus() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_BlankStatus(swigCPtr);
  }

  public int SubordinateStatus() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SubordinateStatus(swigCPtr);
  }

  public int UseFlag() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_UseFlag(swigCPtr);
  }

  public int HierarchyStatus() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HierarchyStatus(swigCPtr);
  }

  public int LineWeightNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineWeightNumber(swigCPtr);
  }

  public double LineWeight() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineWeight(swigCPtr);
  }

  public virtual IGESData_DefType DefColor() {
    // This is the same unchecked cast to IGESData_DefType as DefLineFont.
    return (IGESData_DefType)SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefColor(swigCPtr);
  }

  public int RankColor() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RankColor(swigCPtr);
  }

  public IGESData_ColorEntity Color() {
    return new IGESData_ColorEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Color(swigCPtr), true);
  }

  public bool CResValues(string res1, string res2) {
    // Both strings are marshaled to the native call as given, and the bool result comes straight
    // back from it.
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_CResValues(swigCPtr, res1, res2);
  }

  public bool HasShortLabel() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasShortLabel(swigCPtr);
  }

  public TCollection.TCollection_HAsciiString ShortLabel() {
    return new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ShortLabel(swigCPtr), true);
  }

  public virtual bool HasSubScriptNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasSubScriptNumber(swigCPtr);
  }

  public int SubScriptNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SubScriptNumber(swigCPtr);
  }

  public void InitDirFieldEntity(int fieldnum, IGESData_IGESEntity ent) {
    // The other entity reaches native code as its raw handle via Standard_Transient.getCPtr. The
    // check afterwards rethrows any exception the native call left pending, before control returns
    // to the caller.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitDirFieldEntity(swigCPtr, fieldnum, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitTransf(IGESData_TransfEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitTransf(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitView(IGESData_ViewKindEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitView(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitLineFont(IGESData_LineFontEntity ent, int rank) {
    // This overload hands rank to the native side. The overload below calls a separate entry point
    // without rank, so the value used there is decided natively.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLineFont__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(ent), rank);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitLineFont(IGESData_LineFontEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLineFont__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitLevel(IGESData_LevelListEntity ent, int val) {
    // As with InitLineFont, the overload taking val and the one without it call different native
    // entry points.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLevel__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(ent), val);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitLevel(IGESData_LevelListEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLevel__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitColor(IGESData_ColorEntity ent, int rank) {
    // The two InitColor overloads differ only in whether rank is passed to native code.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitColor__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(ent), rank);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitColor(IGESData_ColorEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitColor__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitStatus(int blank, int subordinate, int useflag, int hierarchy) {
    // All four status values are passed as plain ints, with no checks in C#.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitStatus(swigCPtr, blank, subordinate, useflag, hierarchy);
  }

  public void SetLabel(TCollection.TCollection_HAsciiString label, int sub) {
    // sub is forwarded together with the label handle. The single-argument overload below leaves
    // it to its own native entry point.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLabel__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(label), sub);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLabel(TCollection.TCollection_HAsciiString label) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLabel__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(label));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InitMisc(IGESData_IGESEntity str, IGESData_LabelDisplayEntity lab, int weightnum) {
    // Two wrapper handles and the int weightnum go to the native call together in one step.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitMisc(swigCPtr, Standard.Standard_Transient.getCPtr(str), Standard.Standard_Transient.getCPtr(lab), weightnum);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOneParent() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasOneParent(swigCPtr);
  }

  public IGESData_IGESEntity UniqueParent() {
    return new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_UniqueParent(swigCPtr), true);
  }

  public gp.gp_GTrsf Location() {
    // Location, VectorLocation and CompoundLocation each return a new owning gp_GTrsf wrapper.
    return new gp.gp_GTrsf(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Location(swigCPtr), true);
  }

  public gp.gp_GTrsf VectorLocation() {
    return new gp.gp_GTrsf(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_VectorLocation(swigCPtr), true);
  }

  public gp.gp_GTrsf CompoundLocation() {
    return new gp.gp_GTrsf(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_CompoundLocation(swigCPtr), true);
  }

  public bool HasName() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasName(swigCPtr);
  }

  public TCollection.TCollection_HAsciiString NameValue() {
    return new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NameValue(swigCPtr), true);
  }

  public bool ArePresentAssociativities() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ArePresentAssociativities(swigCPtr);
  }

  public int NbAssociativities() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbAssociativities(swigCPtr);
  }

  public int NbTypedAssociativities(Standard.Standard_Type atype) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbTypedAssociativities(swigCPtr, Standard.Standard_Transient.getCPtr(atype));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_IGESEntity TypedAssociativity(Standard.Standard_Type atype) {
    // The result wrapper is built before the exception check. When the check throws, that wrapper
    // is never returned to the caller.
    IGESData_IGESEntity ret = new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedAssociativity(swigCPtr, Standard.Standard_Transient.getCPtr(atype)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Associate(IGESData_IGESEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Associate(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dissociate(IGESData_IGESEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Dissociate(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ArePresentProperties() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ArePresentProperties(swigCPtr);
  }

  public int NbProperties() {
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbProperties(swigCPtr);
  }

  public int NbTypedProperties(Standard.Standard_Type atype) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbTypedProperties(swigCPtr, Standard.Standard_Transient.getCPtr(atype));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_IGESEntity TypedProperty(Standard.Standard_Type atype, int anum) {
    // anum is passed through without range checks. The overload below omits it and calls a
    // different native entry point.
    IGESData_IGESEntity ret = new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedProperty__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(atype), anum), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IGESData_IGESEntity TypedProperty(Standard.Standard_Type atype) {
    IGESData_IGESEntity ret = new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedProperty__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(atype)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddProperty(IGESData_IGESEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_AddProperty(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveProperty(IGESData_IGESEntity ent) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RemoveProperty(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLineWeight(double defw, double maxw, int gradw) {
    // The three weight values are forwarded to the native side as given.
    SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLineWeight(swigCPtr, defw, maxw, gradw);
  }

  public static string get_type_name() {
    // This is static and so sends no instance pointer. It returns the string the native side
    // reports.
    return SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_get_type_name();
  }

  public static IGESData_IGESEntity DownCast(Standard.Standard_Transient T) {
    // This accepts any Standard_Transient and wraps whatever pointer the native downcast yields,
    // as an owning IGESData_IGESEntity. Only the handle of T is used, not its managed type.
    IGESData_IGESEntity ret = new IGESData_IGESEntity(SWIG.OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
