/*
 * Wraps a native type descriptor. It reports system and readable names, size, parent type and
 * subtype relations, prints itself to a native stream, and registers new types. Parent and
 * DownCast hand back owning wrappers, while Register returns a non-owning wrapper or null.
 */
namespace Standard {

public class Standard_Type : Standard_Transient {
  internal Standard_Type(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

    /// <summary>
    /// Clears swigCPtr before base.Dispose, so Standard_Transient.Dispose sees a zero handle and
    /// only suppresses finalization; the native delete runs once, through delete_Standard_Type.
    /// </summary>
    public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Type(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string SystemName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_SystemName(swigCPtr);
    return ret;
  }

  public string Name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_Name(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Standard_Size Size() {
    SWIG.SWIGTYPE_p_Standard_Size ret = new SWIG.SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_Size(swigCPtr), true);
    return ret;
  }

  public Standard_Type Parent() {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_Parent(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The type form passes the other type through Standard_Transient.getCPtr, so null becomes a zero
  /// pointer; the string form compares against a type name.
  /// </summary>
  public bool SubType(Standard_Type theOther) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_SubType__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SubType(string theOther) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_SubType__SWIG_1(swigCPtr, theOther);
    return ret;
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream theStream) {
    SWIG.OCCwrapCSharpPINVOKE.Standard_Type_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped without ownership, so disposing it leaves the registered native type in
  /// place; the null check happens before any pending native exception is rethrown.
  /// </summary>
  public static Standard_Type Register(string theSystemName, string theName, SWIG.SWIGTYPE_p_Standard_Size theSize, Standard_Type theParent) {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_Register(theSystemName, theName, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSize), Standard_Transient.getCPtr(theParent));
    Standard_Type ret = (cPtr == global::System.IntPtr.Zero) ? null : new Standard_Type(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides Standard_Transient.get_type_name, so the name returned depends on the
  /// static type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Type_get_type_name();
    return ret;
  }

  public static Standard_Type DownCast(Standard_Transient T) {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_DownCast(Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
