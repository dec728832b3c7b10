/*
 * Wraps a native text string. Use the default constructor for a new, owned string, ToCString to
 * read its text, and MakeCopy to get an independent owned duplicate. CRef carries a wrapper and
 * lets the receiver choose whether to share it or copy it. Memory is released through the usual
 * locked Dispose, which the finalizer also calls.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TCollection {
// generated from callers
public class TCollection_AsciiString : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(TCollection_AsciiString obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TCollection_AsciiString() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TCollection_AsciiString(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The copy is marked as owned, so disposing it never affects this string, and the reverse holds
  /// too.
  /// </summary>
  public TCollection_AsciiString MakeCopy() { return new TCollection_AsciiString(OCCwrapCSharpPINVOKE.TCollection_AsciiString_MakeCopy(swigCPtr), true); }
  /// <summary>
  /// A value wrapper around a string reference. AsReference shares the same managed wrapper, while
  /// AsCopy makes a separate native copy.
  /// </summary>
  public struct CRef {
    public TCollection_AsciiString Ptr;
    public CRef(TCollection_AsciiString ptr) { this.Ptr = ptr; }
    public TCollection_AsciiString AsReference() { return Ptr; }
    /// <summary>
    /// If Ptr is null, this throws a NullReferenceException, because MakeCopy is called on it
    /// directly.
    /// </summary>
    public TCollection_AsciiString AsCopy() { return Ptr.MakeCopy(); }
  }
  public TCollection_AsciiString() : this(OCCwrapCSharpPINVOKE.new_TCollection_AsciiString(), true) {}
  /// <summary>
  /// Returns the native text marshaled into a new managed string, so later changes to the native
  /// string do not show in the returned value.
  /// </summary>
  public string ToCString() {
    return OCCwrapCSharpPINVOKE.TCollection_AsciiString_ToCString(swigCPtr);
  }
}
}
