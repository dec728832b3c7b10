/*
 * Wraps native string and point-array objects for managed code: each wrapper holds a HandleRef to
 * a native object and a flag saying whether the wrapper owns it, and forwards each method to a
 * static entry point in OCCwrapCSharpPINVOKE. Arguments that are themselves wrappers cross the
 * boundary as their handles, obtained through getCPtr. Native results come back as raw pointers
 * that are wrapped again, owned or not depending on the call. Calls that hand over another
 * wrapper's handle then check SWIGPendingException and rethrow whatever the native side recorded,
 * so such errors surface as managed exceptions only after the call returns. Disposal, explicit or,
 * for the point arrays, through a finalizer, deletes the native object at most once and only when
 * the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace TCollection {
/// <summary>
/// Declares no fields of its own: the handle and ownership flag it reads come from
/// MMgt.MMgt_TShared, and no string state is kept on the managed side, so every query goes to the
/// native object.
/// </summary>
public class TCollection_HExtendedString : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn true this wrapper becomes responsible for
  /// deleting it. Used by the public constructors and by each method here that returns a new
  /// string.
  /// </summary>
  internal TCollection_HExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock on this instance keeps two concurrent Dispose calls from both seeing a live owned
    // handle and deleting it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if that call throws, a later
          // Dispose finds the flag false and does not delete the same pointer again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TCollection_HExtendedString(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose into a no-op for this level, whether or not
        // the wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base Dispose is called inside the same lock, after this class has released and zeroed
      // the handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native string through its own entry point and takes
  /// ownership of it by passing true.
  /// </summary>
  public TCollection_HExtendedString() : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_0(), true) {
  }

  public TCollection_HExtendedString(string message) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_1(message), true) {
  }

  /// <summary>
  /// Constructors and methods that pass another wrapper's handle check the pending-exception slot
  /// right after the call and rethrow its contents; the string, short and int overloads skip that
  /// check.
  /// </summary>
  public TCollection_HExtendedString(SWIGTYPE_p_Standard_ExtString message) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_2(SWIGTYPE_p_Standard_ExtString.getCPtr(message)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HExtendedString(short aChar) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_3(aChar), true) {
  }

  /// <summary>
  /// Both the length and the fill character code are passed through without any check on this side.
  /// </summary>
  public TCollection_HExtendedString(int length, short filler) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_4(length, filler), true) {
  }

  public TCollection_HExtendedString(TCollection_ExtendedString aString) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_5(TCollection_ExtendedString.getCPtr(aString)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ASCII-string and copy constructors both obtain their argument's handle through
  /// Standard.Standard_Transient.getCPtr rather than through an accessor of their own.
  /// </summary>
  public TCollection_HExtendedString(TCollection_HAsciiString aString) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_6(Standard.Standard_Transient.getCPtr(aString)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HExtendedString(TCollection_HExtendedString aString) : this(OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_7(Standard.Standard_Transient.getCPtr(aString)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on this string in place and returns nothing, whereas Cat returns a new owned wrapper.
  /// </summary>
  public void AssignCat(TCollection_HExtendedString other) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_AssignCat(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HExtendedString Cat(TCollection_HExtendedString other) {
    // The result is wrapped before the pending check, so when an exception is rethrown the new
    // wrapper is dropped without being returned or disposed.
    TCollection_HExtendedString ret = new TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Cat(swigCPtr, Standard.Standard_Transient.getCPtr(other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Characters cross the boundary as short values, the same representation taken by Insert,
  /// SetValue, RemoveAll and returned by Value.
  /// </summary>
  public void ChangeAll(short aChar, short NewChar) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ChangeAll(swigCPtr, aChar, NewChar);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// The position is forwarded unchanged; no range check happens on the managed side.
  /// </summary>
  public void Insert(int where, short what) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_0(swigCPtr, where, what);
  }

  public void Insert(int where, TCollection_HExtendedString what) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_1(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLess(TCollection_HExtendedString other) {
    bool ret = OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsLess(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGreater(TCollection_HExtendedString other) {
    bool ret = OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsGreater(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAscii() {
    return OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsAscii(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Length(swigCPtr);
  }

  /// <summary>
  /// Two overloads reach separate entry points: one with a count, one with only a start position.
  /// </summary>
  public void Remove(int where, int ahowmany) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_0(swigCPtr, where, ahowmany);
  }

  public void Remove(int where) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_1(swigCPtr, where);
  }

  public void RemoveAll(short what) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_RemoveAll(swigCPtr, what);
  }

  public void SetValue(int where, short what) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_0(swigCPtr, where, what);
  }

  public void SetValue(int where, TCollection_HExtendedString what) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_1(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result as a new owned wrapper; unlike Cat, no pending-exception check
  /// follows.
  /// </summary>
  public TCollection_HExtendedString Split(int where) {
    return new TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Split(swigCPtr, where), true);
  }

  /// <summary>
  /// The native int is returned as is, but only after the pending check, so an error is never
  /// masked by a returned value.
  /// </summary>
  public int Search(TCollection_HExtendedString what) {
    int ret = OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Search(swigCPtr, Standard.Standard_Transient.getCPtr(what));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SearchFromEnd(TCollection_HExtendedString what) {
    int ret = OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SearchFromEnd(swigCPtr, Standard.Standard_Transient.getCPtr(what));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer wrapper is marked as owning the pointer it receives.
  /// </summary>
  public SWIGTYPE_p_Standard_ExtString ToExtString() {
    return new SWIGTYPE_p_Standard_ExtString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ToExtString(swigCPtr), true);
  }

  /// <summary>
  /// The shorter overload below calls a separate entry point that takes no whichone value.
  /// </summary>
  public TCollection_HExtendedString Token(SWIGTYPE_p_Standard_ExtString separators, int whichone) {
    TCollection_HExtendedString ret = new TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_ExtString.getCPtr(separators), whichone), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_HExtendedString Token(SWIGTYPE_p_Standard_ExtString separators) {
    TCollection_HExtendedString ret = new TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_ExtString.getCPtr(separators)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Trunc(int ahowmany) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Trunc(swigCPtr, ahowmany);
  }

  /// <summary>
  /// Reads one character code at the given position with no managed-side bounds check.
  /// </summary>
  public short Value(int where) {
    return OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Value(swigCPtr, where);
  }

  /// <summary>
  /// Returns a TCollection_ExtendedString wrapper that owns the pointer it receives.
  /// </summary>
  public TCollection_ExtendedString String() {
    return new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_String(swigCPtr), true);
  }

  /// <summary>
  /// astream is an opaque stream wrapper; its handle is passed like other wrapper arguments and
  /// followed by the pending check.
  /// </summary>
  public void Print(SWIGTYPE_p_Standard_OStream astream) {
    OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Print(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(astream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSameState(TCollection_HExtendedString other) {
    bool ret = OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsSameState(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and touches no handle.
  /// </summary>
  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.TCollection_HExtendedString_get_type_name();
  }

  /// <summary>
  /// The result is always a new wrapper object, never a null reference, whatever pointer the native
  /// cast returns; it is marked as owning that pointer.
  /// </summary>
  public static TCollection_HExtendedString DownCast(Standard.Standard_Transient T) {
    TCollection_HExtendedString ret = new TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TCollection_HExtendedString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
namespace TColgp {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declares its own handle, ownership flag and finalizer instead of inheriting them, unlike the
/// string class.
/// </summary>
public class TColgp_Array1OfPnt : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; protected, so derived classes can read or
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  internal TColgp_Array1OfPnt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this array to native calls; a null array becomes a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(TColgp_Array1OfPnt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An undisposed wrapper reaches Dispose here when collected, so an owned native array is still
  /// deleted.
  /// </summary>
  ~TColgp_Array1OfPnt() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can extend disposal; repeated calls are harmless because the handle is
  /// zeroed on the first one.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so no later path can delete the same array
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, suppressing finalization keeps the finalizer from running this
      // again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call returns a new owned iterator wrapper; begin and end share one type, cbegin and cend
  /// another.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_false_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_false_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_end(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_true_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt_t__Iterator_gp_Pnt_true_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_cend(swigCPtr), true);
  }

  /// <summary>
  /// Passes the point's handle, then rethrows any exception the native side left pending.
  /// </summary>
  public void Init(gp.gp_Pnt theValue) {
    OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Init(swigCPtr, gp.gp_Pnt.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, Lower and Upper each call their own entry point and return the int unchanged.
  /// </summary>
  public int Size() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// Returns a new point wrapper that owns the pointer it receives.
  /// </summary>
  public gp.gp_Pnt First() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_First(swigCPtr), true);
  }

  public gp.gp_Pnt.CRef ChangeFirst() {
    // Unlike First, the point wrapper is built with ownership false and receives this array as an
    // extra argument, and the result comes back inside a gp_Pnt.CRef.
    return new gp.gp_Pnt.CRef(new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeFirst(swigCPtr), false, this));
  }

  public gp.gp_Pnt Last() {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Last(swigCPtr), true);
  }

  public gp.gp_Pnt.CRef ChangeLast() {
    return new gp.gp_Pnt.CRef(new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeLast(swigCPtr), false, this));
  }

  /// <summary>
  /// theIndex is forwarded unchecked; Value wraps an owned point, while ChangeValue wraps a
  /// non-owned one given this array.
  /// </summary>
  public gp.gp_Pnt Value(int theIndex) {
    return new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Value(swigCPtr, theIndex), true);
  }

  public gp.gp_Pnt.CRef ChangeValue(int theIndex) {
    return new gp.gp_Pnt.CRef(new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// Passes the point's handle, then checks for a pending native exception before returning.
  /// </summary>
  public void SetValue(int theIndex, gp.gp_Pnt theItem) {
    OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_SetValue(swigCPtr, theIndex, gp.gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
namespace TColgp {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same layout and disposal rules as the 3D array, with gp_Pnt2d points and its own entry points.
/// </summary>
public class TColgp_Array1OfPnt2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag and pointer; a true flag makes this wrapper delete the native array
  /// on disposal.
  /// </summary>
  internal TColgp_Array1OfPnt2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null array becomes a zero pointer for the native call.
  /// </summary>
  internal static HandleRef getCPtr(TColgp_Array1OfPnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An undisposed wrapper reaches Dispose here when collected.
  /// </summary>
  ~TColgp_Array1OfPnt2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first so a throwing delete cannot be repeated by a later Dispose.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Keeps the finalizer from repeating this work after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each iterator accessor returns a new owned iterator wrapper.
  /// </summary>
  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t begin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t end() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_end(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t cbegin() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t cend() {
    return new SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_cend(swigCPtr), true);
  }

  /// <summary>
  /// Rethrows any exception the native side left pending after receiving the point's handle.
  /// </summary>
  public void Init(gp.gp_Pnt2d theValue) {
    OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Init(swigCPtr, gp.gp_Pnt2d.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Size(swigCPtr);
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Length(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Upper(swigCPtr);
  }

  public bool IsDeletable() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_IsDeletable(swigCPtr);
  }

  public bool IsAllocated() {
    return OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_IsAllocated(swigCPtr);
  }

  /// <summary>
  /// Returns a new point wrapper that owns the pointer it receives.
  /// </summary>
  public gp.gp_Pnt2d First() {
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_First(swigCPtr), true);
  }

  public gp.gp_Pnt2d.CRef ChangeFirst() {
    // Built with ownership false and this array passed along, then returned inside a
    // gp_Pnt2d.CRef, as in the 3D array.
    return new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeFirst(swigCPtr), false, this));
  }

  public gp.gp_Pnt2d Last() {
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Last(swigCPtr), true);
  }

  public gp.gp_Pnt2d.CRef ChangeLast() {
    return new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeLast(swigCPtr), false, this));
  }

  public gp.gp_Pnt2d Value(int theIndex) {
    return new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_Value(swigCPtr, theIndex), true);
  }

  public gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
    // theIndex is forwarded unchecked; the point wrapper does not own the pointer and is given
    // this array.
    return new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_ChangeValue(swigCPtr, theIndex), false, this));
  }

  /// <summary>
  /// Passes the point's handle and index, then checks for a pending native exception.
  /// </summary>
  public void SetValue(int theIndex, gp.gp_Pnt2d theItem) {
    OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt2d_SetValue(swigCPtr, theIndex, gp.gp_Pnt2d.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
