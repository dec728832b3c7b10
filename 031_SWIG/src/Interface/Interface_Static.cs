/*
 * Wraps named, typed parameters held on the native side and reachable by name. Instances are built
 * from a family, a name and a type, optionally with an initial text value or another
 * Interface_Static to start from, and they add family, wildcard and update-status queries to
 * Interface_TypedValue. Most work goes through static methods that take a parameter name and,
 * without holding a wrapper, read its value as text, integer or real, set it, or query its update
 * state. Results such as Static, Wild, DownCast and Items are wrapped with ownership of the native
 * pointers they receive.
 */
using System;
using System.Runtime.InteropServices;
using Standard;
using MoniTool;
using Message;
using SWIG;

namespace Interface {
public class Interface_Static : Interface_TypedValue {
  /// <summary>
  /// All three Dispose levels share the inherited swigCPtr. Once this method deletes the object and
  /// zeroes the handle, Interface_TypedValue.Dispose sees a zero handle and skips its own delete
  /// before the chain reaches MoniTool_TypedValue.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Interface_Static(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The pointer goes to the base unchanged, with no conversion to the base type.
  /// </summary>
  internal Interface_Static(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The ParamType enum is passed as its int value. The overloads without init or type call
  /// separate native constructors, so the C# side supplies no defaults.
  /// </summary>
  public Interface_Static(string family, string name, Interface_ParamType type, string init) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_0(family, name, (int)type, init), true) {
  }

  public Interface_Static(string family, string name, Interface_ParamType type) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_1(family, name, (int)type), true) {
  }

  public Interface_Static(string family, string name) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_2(family, name), true) {
  }

  /// <summary>
  /// other is passed as a transient handle, and a null one becomes a zero handle.
  /// </summary>
  public Interface_Static(string family, string name, Interface_Static other) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_3(family, name, Standard_Transient.getCPtr(other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatic(Message_Messenger S) {
    OCCwrapCSharpPINVOKE.Interface_Static_PrintStatic(swigCPtr, Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Family() {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_Family(swigCPtr);
    return ret;
  }

  public void SetWild(Interface_Static wildcard) {
    OCCwrapCSharpPINVOKE.Interface_Static_SetWild(swigCPtr, Standard_Transient.getCPtr(wildcard));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Static Wild() {
    // The wildcard is wrapped with ownership, so disposing the returned object deletes its native
    // pointer through delete_Interface_Static.
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_Wild(swigCPtr), true);
    return ret;
  }

  public void SetUptodate() {
    OCCwrapCSharpPINVOKE.Interface_Static_SetUptodate(swigCPtr);
  }

  public bool UpdatedStatus() {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_UpdatedStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looks up by name and wraps the result as an owning Interface_Static. The method itself does
  /// not check for a missing name; IsPresent can test that first.
  /// </summary>
  public static Interface_Static Static(string name) {
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_Static(name), true);
    return ret;
  }

  public static bool IsPresent(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsPresent(name);
    return ret;
  }

  public static string CDef(string name, string part) {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_CDef(name, part);
    return ret;
  }

  public static int IDef(string name, string part) {
    int ret = OCCwrapCSharpPINVOKE.Interface_Static_IDef(name, part);
    return ret;
  }

  /// <summary>
  /// proper is forwarded unchanged, while the single-argument overload calls a separate native
  /// entry without it.
  /// </summary>
  public static bool IsSet(string name, bool proper) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsSet__SWIG_0(name, proper);
    return ret;
  }

  public static bool IsSet(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsSet__SWIG_1(name);
    return ret;
  }

  public static string CVal(string name) {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_CVal(name);
    return ret;
  }

  public static int IVal(string name) {
    int ret = OCCwrapCSharpPINVOKE.Interface_Static_IVal(name);
    return ret;
  }

  public static double RVal(string name) {
    double ret = OCCwrapCSharpPINVOKE.Interface_Static_RVal(name);
    return ret;
  }

  /// <summary>
  /// The bool result of each setter comes straight from the native call.
  /// </summary>
  public static bool SetCVal(string name, string val) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetCVal(name, val);
    return ret;
  }

  public static bool SetIVal(string name, int val) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetIVal(name, val);
    return ret;
  }

  public static bool SetRVal(string name, double val) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetRVal(name, val);
    return ret;
  }

  public static bool Update(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_Update(name);
    return ret;
  }

  public static bool IsUpdated(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsUpdated(name);
    return ret;
  }

  /// <summary>
  /// The string list comes back as an opaque handle object owned by the returned wrapper. The
  /// overloads with fewer arguments call separate native entries.
  /// </summary>
  public static SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString Items(int mode, string criter) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_0(mode, criter), true);
    return ret;
  }

  public static SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString Items(int mode) {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_1(mode), true);
    return ret;
  }

  public static SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString Items() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_2(), true);
    return ret;
  }

  public static void Standards() {
    OCCwrapCSharpPINVOKE.Interface_Static_Standards();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns as an owning Interface_Static, then raises any
  /// pending native error after wrapping.
  /// </summary>
  public static Interface_Static DownCast(Standard_Transient T) {
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
