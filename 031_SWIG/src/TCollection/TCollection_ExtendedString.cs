/*
 * Wraps a native extended string behind a HandleRef and forwards each operation to the native
 * library. Constructors, and the methods Cat, Split, Token and MakeCopy, wrap the new native
 * pointer with ownership set, so disposing or finalizing that wrapper deletes it. After most calls
 * that receive another wrapper or a native pointer, any exception the native side recorded as
 * pending is rethrown in .NET. Arguments go through getCPtr, so a null wrapper reaches native code
 * as a zero handle. The nested CRef struct lets a caller choose between sharing a wrapper and
 * taking an independent copy.
 */
using System;
using System.Runtime.InteropServices;

namespace TCollection {

public class TCollection_ExtendedString : IDisposable {
  /// <summary>
  /// This is the native pointer paired with this wrapper. After Dispose it is a zero handle, and
  /// any later call passes that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true when this wrapper must delete the native string. It is false for wrappers built
  /// around memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Only the three-argument constructor sets this, and only when the wrapper does not own its
  /// memory; it keeps Parent reachable for the garbage collector.
  /// </summary>
  protected object swigParent;

  internal TCollection_ExtendedString(IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TCollection_ExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
        {
            swigParent = Parent;
        }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native calls receive a null
  /// pointer for a missing argument.
  /// </summary>
  internal static HandleRef getCPtr(TCollection_ExtendedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TCollection_ExtendedString() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes an owned native string and zeroes the handle. A second call finds the
  /// zero handle and only suppresses finalization again. The lock serializes concurrent Dispose
  /// calls on the same wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is not released twice even
          // if the delete call throws.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_ExtendedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a native string and passes true, so this wrapper owns it and
  /// Dispose deletes it.
  /// </summary>
  public TCollection_ExtendedString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_0(), true) {
  }

  public TCollection_ExtendedString(string astring, bool isMultiByte) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_1(astring, isMultiByte), true) {
  }

  public TCollection_ExtendedString(string astring) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_2(astring), true) {
  }

  public TCollection_ExtendedString(SWIG.SWIGTYPE_p_Standard_ExtString astring) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_3(SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(astring)), true) {
    // The check runs after this(...) has already built an owning wrapper. If it throws, that
    // object is unreachable and its finalizer still deletes the native string.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_ExtendedString(SWIG.SWIGTYPE_p_Standard_WideChar theStringUtf) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_4(SWIG.SWIGTYPE_p_Standard_WideChar.getCPtr(theStringUtf)), true) {
  }

  public TCollection_ExtendedString(char aChar) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_5(aChar), true) {
  }

  public TCollection_ExtendedString(Int16 aChar) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_6(aChar), true) {
  }

  public TCollection_ExtendedString(int length, Int16 filler) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_7(length, filler), true) {
  }

  public TCollection_ExtendedString(int value) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_8(value), true) {
  }

  public TCollection_ExtendedString(double value) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_9(value), true) {
  }

  /// <summary>
  /// The new native string is owned by this wrapper no matter what ownership flag astring itself
  /// has.
  /// </summary>
  public TCollection_ExtendedString(TCollection_ExtendedString astring) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_10(TCollection_ExtendedString.getCPtr(astring)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_ExtendedString(TCollection_AsciiString astring) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_ExtendedString__SWIG_11(TCollection_AsciiString.getCPtr(astring)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This modifies the native string behind this wrapper and returns nothing, whereas Cat returns a
  /// new owning wrapper for its result.
  /// </summary>
  public void AssignCat(TCollection_ExtendedString other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_AssignCat(swigCPtr, TCollection_ExtendedString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_ExtendedString Cat(TCollection_ExtendedString other) {
    // The wrapper is created before the pending check. If the check throws, the new native string
    // is left to the finalizer of an unreachable wrapper.
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Cat(swigCPtr, TCollection_ExtendedString.getCPtr(other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Characters are passed as Int16 code units here, matching Value and SetValue, while one
  /// constructor accepts a C# char instead.
  /// </summary>
  public void ChangeAll(Int16 aChar, Int16 NewChar) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_ChangeAll(swigCPtr, aChar, NewChar);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Clear(swigCPtr);
  }

  public void Copy(TCollection_ExtendedString fromwhere) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Copy(swigCPtr, TCollection_ExtendedString.getCPtr(fromwhere));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls that pass only primitive arguments, like this one, are not followed by a
  /// pending-exception check. Any range handling of where therefore happens natively, with nothing
  /// rethrown here.
  /// </summary>
  public void Insert(int where, Int16 what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Insert__SWIG_0(swigCPtr, where, what);
  }

  public void Insert(int where, TCollection_ExtendedString what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Insert__SWIG_1(swigCPtr, where, TCollection_ExtendedString.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads of each comparison differ only in the native entry they call: this one takes
  /// a raw native string pointer, and the next takes a wrapper.
  /// </summary>
  public bool IsEqual(SWIG.SWIGTYPE_p_Standard_ExtString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsEqual__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(TCollection_ExtendedString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsEqual__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDifferent(SWIG.SWIGTYPE_p_Standard_ExtString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsDifferent__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDifferent(TCollection_ExtendedString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsDifferent__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsLess(SWIG.SWIGTYPE_p_Standard_ExtString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsLess__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsLess(TCollection_ExtendedString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsLess__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGreater(SWIG.SWIGTYPE_p_Standard_ExtString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsGreater__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGreater(TCollection_ExtendedString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsGreater__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartsWith(TCollection_ExtendedString theStartString) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_StartsWith(swigCPtr, TCollection_ExtendedString.getCPtr(theStartString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EndsWith(TCollection_ExtendedString theEndString) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_EndsWith(swigCPtr, TCollection_ExtendedString.getCPtr(theEndString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAscii() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_IsAscii(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Length(swigCPtr);
    return ret;
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream astream) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAll(Int16 what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_RemoveAll(swigCPtr, what);
  }

  public void Remove(int where, int ahowmany) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Remove__SWIG_0(swigCPtr, where, ahowmany);
  }

  public void Remove(int where) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Remove__SWIG_1(swigCPtr, where);
  }

  public int Search(TCollection_ExtendedString what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Search(swigCPtr, TCollection_ExtendedString.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SearchFromEnd(TCollection_ExtendedString what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_SearchFromEnd(swigCPtr, TCollection_ExtendedString.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int where, Int16 what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_SetValue__SWIG_0(swigCPtr, where, what);
  }

  public void SetValue(int where, TCollection_ExtendedString what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_SetValue__SWIG_1(swigCPtr, where, TCollection_ExtendedString.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This returns a new owning wrapper. Unlike Token, no pending-exception check follows the native
  /// call.
  /// </summary>
  public TCollection_ExtendedString Split(int where) {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Split(swigCPtr, where), true);
    return ret;
  }

  /// <summary>
  /// Whatever pointer the native side returns is wrapped with ownership set, and the pending check
  /// runs only after that wrapper exists. The value of whichone is forwarded unchanged.
  /// </summary>
  public TCollection_ExtendedString Token(SWIG.SWIGTYPE_p_Standard_ExtString separators, int whichone) {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Token__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(separators), whichone), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_ExtendedString Token(SWIG.SWIGTYPE_p_Standard_ExtString separators) {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Token__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(separators)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a raw pointer wrapper, not a TCollection_ExtendedString, so it has none of this
  /// class's members. It is the type accepted by the IsEqual, IsDifferent, IsLess, IsGreater and
  /// Token overloads that take a Standard_ExtString.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_ExtString ToExtString() {
    SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_ToExtString(swigCPtr), true);
    return ret;
  }

  public void Trunc(int ahowmany) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Trunc(swigCPtr, ahowmany);
  }

  public Int16 Value(int where) {
    Int16 ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_Value(swigCPtr, where);
    return ret;
  }

  /// <summary>
  /// Because this is static, the string is passed as an argument. A null theString reaches native
  /// code as a zero handle via getCPtr, and theUpper is forwarded unchanged.
  /// </summary>
  public static int HashCode(TCollection_ExtendedString theString, int theUpper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_HashCode(TCollection_ExtendedString.getCPtr(theString), theUpper);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LengthOfCString() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_LengthOfCString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// CRef.AsCopy relies on this to produce an independent owning wrapper.
  /// </summary>
  public TCollection_ExtendedString MakeCopy() {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This lets callers hand over a string either by sharing the existing wrapper or by taking a
  /// copy of it.
  /// </summary>
  public struct CRef {
    public TCollection_ExtendedString Ptr;

    public CRef(TCollection_ExtendedString ptr) {
      this.Ptr = ptr;
    }

    /// <summary>
    /// The result is Ptr itself. Changes made through it affect the same native string, and
    /// disposing it disposes Ptr.
    /// </summary>
    public TCollection_ExtendedString AsReference() {
      return Ptr;
    }

    /// <summary>
    /// This returns a new owning wrapper from MakeCopy. A null Ptr throws NullReferenceException
    /// here, whereas AsReference just returns null.
    /// </summary>
    public TCollection_ExtendedString AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
