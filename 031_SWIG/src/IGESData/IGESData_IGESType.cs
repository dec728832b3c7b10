/*
 * Wraps a native IGES type value built from two integers, a type and a form, with access to each,
 * an equality test, clearing and copying. The nested CRef struct holds one wrapper and lets
 * callers choose between using that same wrapper or taking a fresh native copy.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_IGESType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal IGESData_IGESType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// When the wrapper does not own the native value, the parent is kept so it stays alive as long
  /// as this wrapper does.
  /// </summary>
  internal IGESData_IGESType(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, which IsEqual passes on when another is null.
  /// </summary>
  internal static HandleRef getCPtr(IGESData_IGESType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGESData_IGESType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_IGESType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IGESData_IGESType() : this(OCCwrapCSharpPINVOKE.new_IGESData_IGESType__SWIG_0(), true) {
  }

  /// <summary>
  /// atype and aform go to the native constructor as given, with no range check here.
  /// </summary>
  public IGESData_IGESType(int atype, int aform) : this(OCCwrapCSharpPINVOKE.new_IGESData_IGESType__SWIG_1(atype, aform), true) {
  }

  public int Type() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_IGESType_Type(swigCPtr);
    return ret;
  }

  public int Form() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_IGESType_Form(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Compares through the native call and rethrows any native error it left pending.
  /// </summary>
  public bool IsEqual(IGESData_IGESType another) {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESType_IsEqual(swigCPtr, IGESData_IGESType.getCPtr(another));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Nullify() {
    OCCwrapCSharpPINVOKE.IGESData_IGESType_Nullify(swigCPtr);
  }

  /// <summary>
  /// The copy is a new native object owned by the returned wrapper, so it is disposed separately
  /// from this one.
  /// </summary>
  public IGESData_IGESType MakeCopy() {
    IGESData_IGESType ret = new IGESData_IGESType(OCCwrapCSharpPINVOKE.IGESData_IGESType_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference shares the held wrapper, so changes through it reach the same native value. AsCopy
  /// calls MakeCopy and throws NullReferenceException if Ptr is null.
  /// </summary>
  public struct CRef {
    public IGESData_IGESType Ptr;

    public CRef(IGESData_IGESType ptr) 
    {
      Ptr = ptr;
    }

    public IGESData_IGESType AsReference() {
      return Ptr;
    }

    public IGESData_IGESType AsCopy() {
      return Ptr.MakeCopy();
    }
  } 

}

}
