/*
 * Wraps raw native addresses of many native types in small managed classes so they can be passed
 * through the bindings in this namespace without exposing their contents. Every class follows one
 * pattern. An internal constructor stores the address in a HandleRef that names the wrapper as its
 * owner, a protected constructor gives a wrapper around a zero address, and a static getCPtr turns
 * a wrapper, or null, back into a HandleRef for a native call. No class reads, writes or frees the
 * memory it points at, and the classes share no state.
 */
using System;

namespace SWIG
{
    /// <summary>
    /// Opaque carrier for one native address. Callers can pass instances along, but only code
    /// inside the assembly can reach the pointer, because getCPtr is internal.
    /// </summary>
    public class SWIGTYPE_p_AIS_DragAction {
  /// <summary>
  /// Pairs the native address with the wrapper that owns it. As a HandleRef it keeps this wrapper
  /// reachable until a platform invoke call that receives it returns. It is private and assigned
  /// only in the constructors, so the address never changes after construction.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an address handed in from inside the assembly. Passing this as the HandleRef wrapper
  /// ties the handle to this object. A zero cPtr is stored as is, which gives a wrapper that
  /// reports a null address.
  /// </summary>
  internal SWIGTYPE_p_AIS_DragAction(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a derived class be built without an address: the handle has no wrapper and a zero
  /// pointer. Because swigCPtr is private, a subclass cannot replace that zero address later.
  /// </summary>
  protected SWIGTYPE_p_AIS_DragAction() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// Maps a wrapper to the handle a native call expects. For null it builds a fresh handle with a
  /// zero pointer, so native code receives a null pointer instead of the call throwing. For
  /// example, getCPtr(null).Handle is IntPtr.Zero, while getCPtr(w) returns the handle stored in w.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_AIS_DragAction obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern for another native type. Two wrappers built from the same cPtr are separate objects
/// whose handles carry equal addresses.
/// </summary>
public class SWIGTYPE_p_AIS_SelectionModesConcurrency {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_AIS_SelectionModesConcurrency(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_AIS_SelectionModesConcurrency() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_AIS_SelectionModesConcurrency obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Handle for another opaque type. No member interprets the pointed-to data, so any use of it
/// happens on the native side after getCPtr passes the address across.
/// </summary>
public class SWIGTYPE_p_Aspect_VKey {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Aspect_VKey(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Aspect_VKey() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Aspect_VKey obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Collecting an instance does nothing to the native memory, because the class only stores the
/// address; freeing that memory is left to other code.
/// </summary>
public class SWIGTYPE_p_Aspect_VKeyFlags {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Aspect_VKeyFlags(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Aspect_VKeyFlags() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Aspect_VKeyFlags obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same shape. getCPtr here accepts only this type or a subclass, so a wrapper of one native type
/// cannot be passed where another is expected without a compile error.
/// </summary>
public class SWIGTYPE_p_Aspect_VKeyMouse {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Aspect_VKeyMouse(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Aspect_VKeyMouse() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Aspect_VKeyMouse obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The managed side cannot inspect the object behind this address. Reading or changing it needs
/// native calls that take the HandleRef from getCPtr.
/// </summary>
public class SWIGTYPE_p_Bnd_OBB {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Bnd_OBB(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Bnd_OBB() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Bnd_OBB obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// A pointer to a native bool is kept opaque too. No member dereferences it, so reading or setting
/// the flag must go through native code.
/// </summary>
public class SWIGTYPE_p_bool {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_bool(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_bool() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same wrapper shape. Both the address field and getCPtr are non-public, so code outside the
/// assembly never sees the raw pointer.
/// </summary>
public class SWIGTYPE_p_BOPAlgo_GlueEnum {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_BOPAlgo_GlueEnum(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BOPAlgo_GlueEnum() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_BOPAlgo_GlueEnum obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. Outside the assembly only a derived class can construct one, and then only around
/// a zero address.
/// </summary>
public class SWIGTYPE_p_BOPAlgo_PBuilder {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_BOPAlgo_PBuilder(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BOPAlgo_PBuilder() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_BOPAlgo_PBuilder obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque wrapper. Nothing validates cPtr, so a wrapper can hold any address, including zero,
/// and getCPtr passes it through unchanged.
/// </summary>
public class SWIGTYPE_p_BOPAlgo_PPaveFiller {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_BOPAlgo_PPaveFiller(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BOPAlgo_PPaveFiller() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// For a non-null obj, the returned handle's Wrapper is obj itself, which keeps obj alive during
  /// the call. For null, the Wrapper is null and nothing is kept alive.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_BOPAlgo_PPaveFiller obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. The template-like name changes nothing in behaviour.
/// </summary>
public class SWIGTYPE_p_BVH_BoxT_double_3_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_BVH_BoxT_double_3_t(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BVH_BoxT_double_3_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_BVH_BoxT_double_3_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Carries an address only. The wrapper holds no locks and never reassigns its field, so any thread
/// safety comes from the native object.
/// </summary>
public class SWIGTYPE_p_CDM_MetaDataLookUpTable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CDM_MetaDataLookUpTable(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CDM_MetaDataLookUpTable() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CDM_MetaDataLookUpTable obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. Equality is reference identity because there is no Equals override, so comparing
/// two wrappers does not compare their addresses.
/// </summary>
public class SWIGTYPE_p_ChFiDS_ChamfMode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_ChFiDS_ChamfMode(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ChFiDS_ChamfMode() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// To compare addresses, compare getCPtr(a).Handle with getCPtr(b).Handle. A null wrapper then
  /// equals one built around a zero address.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ChFiDS_ChamfMode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque wrapper. ToString and GetHashCode come from object, so neither reflects the stored
/// address.
/// </summary>
public class SWIGTYPE_p_ChFiDS_TypeOfConcavity {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_ChFiDS_TypeOfConcavity(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ChFiDS_TypeOfConcavity() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ChFiDS_TypeOfConcavity obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. The wrapper keeps no copy of the native contents, so changes made natively are
/// seen by later calls that receive this address.
/// </summary>
public class SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_DxfData_DataMapOfShapeEnumTransient obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same shape. The address-taking constructor is internal, so code outside the assembly cannot
/// obtain an instance with a nonzero address.
/// </summary>
public class SWIGTYPE_p_Extrema_ExtCS {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Extrema_ExtCS(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Extrema_ExtCS() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// Because null is accepted, a null reference can be forwarded to any native parameter that takes
  /// this handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Extrema_ExtCS obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same wrapper shape. The stored address stays valid only as long as the native object lives, and
/// this class neither checks nor extends that lifetime.
/// </summary>
public class SWIGTYPE_p_Extrema_ExtPC {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Extrema_ExtPC(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Extrema_ExtPC() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Extrema_ExtPC obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. cPtr is an nint, which is pointer-sized, so a 64-bit address is stored whole.
/// </summary>
public class SWIGTYPE_p_Extrema_ExtPS {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Extrema_ExtPS(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Extrema_ExtPS() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Extrema_ExtPS obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same shape. getCPtr is static, so it can handle a null reference where an instance method could
/// not be called.
/// </summary>
public class SWIGTYPE_p_Extrema_ExtSS {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Extrema_ExtSS(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Extrema_ExtSS() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Extrema_ExtSS obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque wrapper. Each wrapper is a distinct type, so overloads taking these types can tell
/// pointers to different native types apart even though all hold the same kind of handle.
/// </summary>
public class SWIGTYPE_p_Extrema_POnCurv {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Extrema_POnCurv(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Extrema_POnCurv() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Extrema_POnCurv obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// A pointer to a native float is held without reading the number, so getting or setting that value
/// must go through native code.
/// </summary>
public class SWIGTYPE_p_float {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_float(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_float() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_float obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. Creating a wrapper costs one managed allocation and allocates nothing natively.
/// </summary>
public class SWIGTYPE_p_Graphic3d_AlphaMode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_AlphaMode(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_AlphaMode() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_AlphaMode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque wrapper. Copying the reference shares the one stored handle, and no member clones
/// the wrapper or the native object.
/// </summary>
public class SWIGTYPE_p_Graphic3d_ArrayFlags {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_ArrayFlags(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_ArrayFlags() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_ArrayFlags obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern; nothing type-specific is added.
/// </summary>
public class SWIGTYPE_p_Graphic3d_MapOfAspectsToAspects {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_MapOfAspectsToAspects(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_MapOfAspectsToAspects() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_MapOfAspectsToAspects obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same wrapper shape. HandleRef is a struct, so getCPtr returns a copy of the address and wrapper
/// pair, and changing that copy cannot alter the stored field.
/// </summary>
public class SWIGTYPE_p_Graphic3d_PBRMaterial {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_PBRMaterial(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_PBRMaterial() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_PBRMaterial obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern. A wrapper built with a zero cPtr and one built with the protected constructor both
/// give IntPtr.Zero from getCPtr, but only the first has itself as the handle's Wrapper.
/// </summary>
public class SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque wrapper. Nothing behind the address is marshalled into managed fields.
/// </summary>
public class SWIGTYPE_p_Graphic3d_Vec3i {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_Vec3i(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_Vec3i() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_Vec3i obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern as the rest: it only stores and returns the address.
/// </summary>
public class SWIGTYPE_p_Graphic3d_Vec4d {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_Vec4d(nint cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_Vec4d() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Graphic3d_Vec4d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
