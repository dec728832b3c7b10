/*
 * Wraps a native GUID value: it can be built empty, from a text or extended string, from ten
 * numeric parts, from a UUID or from another GUID, then compared, hashed, converted and copied.
 * The native pointer lives in swigCPtr, and when swigCMemOwn is true it is freed once, by Dispose
 * or by the finalizer. Non-owning wrappers built with a parent keep that parent referenced. CRef
 * lets callers choose between sharing a wrapper and taking a native copy.
 */
namespace Standard {

public class Standard_GUID : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper so the wrapper stays reachable while a
  /// native call that uses the pointer is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent keeps it from being collected while this
  /// wrapper exists.
  /// </summary>
  protected object swigParent;

  internal Standard_GUID(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Standard_GUID(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Lets callers pass null: a null wrapper maps to a zero native pointer instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Standard_GUID obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Matters only when Dispose was never called, because Dispose suppresses finalization once it
  /// has run.
  /// </summary>
  ~Standard_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_GUID(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Standard_GUID() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_0(), true) {
  }

  public Standard_GUID(string aGuid) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_1(aGuid), true) {
  }

  public Standard_GUID(SWIG.SWIGTYPE_p_Standard_ExtString aGuid) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_2(SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(aGuid)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parts add up to 16 bytes: 4 from the int, 2 from each of the three shorts and 1 from each
  /// of the six bytes.
  /// </summary>
  public Standard_GUID(int a32b, short a16b1, short a16b2, short a16b3, byte a8b1, byte a8b2, byte a8b3, byte a8b4, byte a8b5, byte a8b6) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_3(a32b, a16b1, a16b2, a16b3, a8b1, a8b2, a8b3, a8b4, a8b5, a8b6), true) {
  }

  public Standard_GUID(SWIG.SWIGTYPE_p_Standard_UUID aGuid) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_4(SWIG.SWIGTYPE_p_Standard_UUID.getCPtr(aGuid)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard_GUID(Standard_GUID aGuid) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_5(Standard.Standard_GUID.getCPtr(aGuid)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Standard_UUID ToUUID() {
    SWIG.SWIGTYPE_p_Standard_UUID ret = new SWIG.SWIGTYPE_p_Standard_UUID(SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_ToUUID(swigCPtr), true);
    return ret;
  }

  public void ToCString(string aStrGuid) {
    SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_ToCString(swigCPtr, aStrGuid);
  }

  public void ToExtString(SWIG.SWIGTYPE_p_short aStrGuid) {
    SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_ToExtString(swigCPtr, SWIG.SWIGTYPE_p_short.getCPtr(aStrGuid));
  }

  public bool IsSame(Standard_GUID uid) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_IsSame(swigCPtr, Standard_GUID.getCPtr(uid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotSame(Standard_GUID uid) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_IsNotSame(swigCPtr, Standard_GUID.getCPtr(uid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Assign(Standard_GUID uid) {
    SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_Assign__SWIG_0(swigCPtr, Standard_GUID.getCPtr(uid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(SWIG.SWIGTYPE_p_Standard_UUID uid) {
    SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_Assign__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_UUID.getCPtr(uid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CheckGUIDFormat(string aGuid) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_CheckGUIDFormat(aGuid);
    return ret;
  }

  public int Hash(int Upper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_Hash(swigCPtr, Upper);
    return ret;
  }

  /// <summary>
  /// Static form of Hash that takes the GUID as an argument; a null GUID becomes a zero pointer,
  /// and a pending native exception is rethrown.
  /// </summary>
  public static int HashCode(Standard_GUID aguid, int Upper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_HashCode(Standard_GUID.getCPtr(aguid), Upper);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(Standard_GUID string1, Standard_GUID string2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_IsEqual(Standard_GUID.getCPtr(string1), Standard_GUID.getCPtr(string2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native copy with ownership, so the copy is disposed
  /// independently of this wrapper.
  /// </summary>
  public Standard_GUID MakeCopy() {
    Standard_GUID ret = new Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_MakeCopy(swigCPtr), true);
    return ret;
  }

/// <summary>
/// Carries a GUID wrapper by value: AsReference hands back the same wrapper, while AsCopy asks
/// native code for a copy. A default CRef has a null Ptr, and AsCopy then throws
/// NullReferenceException.
/// </summary>
public struct CRef {
    public CRef(Standard_GUID ptr) {
        Ptr = ptr;
    }
    public Standard_GUID AsReference()
    {
        return Ptr;
    }
    public Standard_GUID AsCopy()
    {
        return Ptr.MakeCopy();
    }
    public Standard_GUID Ptr;
}
}

}
