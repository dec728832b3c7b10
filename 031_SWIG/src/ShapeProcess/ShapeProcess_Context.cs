/*
 * Wraps a native processing context that holds named parameters, a scope, a messenger, a progress
 * indicator and a trace level. Constructors and Init overloads choose a native entry point by
 * argument count, and every constructor takes ownership of the object it creates. Parameters can
 * be read in two ways. Get* methods return a bool and write to a ref argument. *Val methods take a
 * def argument and return a value directly. Only methods that pass a wrapper or a ref value check
 * for a pending native exception afterwards.
 */
namespace ShapeProcess {
using System;
using System.Runtime.InteropServices;

public class ShapeProcess_Context : MMgt.MMgt_TShared {
  internal ShapeProcess_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this class's own delete entry point. The flag and handle are cleared before
  /// base.Dispose is called.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeProcess_Context(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor overload calls a different native constructor (__SWIG_0 to __SWIG_2) and owns
  /// the result.
  /// </summary>
  public ShapeProcess_Context() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_0(), true) {
  }

  public ShapeProcess_Context(string file, string scope) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_1(file, scope), true) {
  }

  public ShapeProcess_Context(string file) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_2(file), true) {
  }

  /// <summary>
  /// Returns the native bool without any pending-exception check.
  /// </summary>
  public bool Init(string file, string scope) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_0(swigCPtr, file, scope);
  }

  public bool Init(string file) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_1(swigCPtr, file);
  }

  public Resource.Resource_Manager LoadResourceManager(string file) {
    // Each call wraps the returned pointer in a new owning Resource_Manager.
    return new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_LoadResourceManager(swigCPtr, file), true);
  }

  public Resource.Resource_Manager ResourceManager() {
    return new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_ResourceManager(swigCPtr), true);
  }

  public void SetScope(string scope) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetScope(swigCPtr, scope);
  }

  public void UnSetScope() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_UnSetScope(swigCPtr);
  }

  public bool IsParamSet(string param) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_IsParamSet(swigCPtr, param);
  }

  /// <summary>
  /// val is marshalled by ref, so the native call can write it directly. The bool result is
  /// returned unless a pending native exception is rethrown first.
  /// </summary>
  public bool GetReal(string param, ref double val) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetReal(swigCPtr, param, ref val);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetInteger(string param, ref int val) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetInteger(swigCPtr, param, ref val);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolean(string param, ref bool val) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetBoolean(swigCPtr, param, ref val);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed ref on val is not passed through. The native call receives val's handle, and val
  /// is never reassigned here.
  /// </summary>
  public bool GetString(string param, ref TCollection.TCollection_AsciiString val) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetString(swigCPtr, param, TCollection.TCollection_AsciiString.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// def is forwarded unchanged and the native double is returned as is. No pending-exception check
  /// follows.
  /// </summary>
  public double RealVal(string param, double def) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_RealVal(swigCPtr, param, def);
  }

  public int IntegerVal(string param, int def) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_IntegerVal(swigCPtr, param, def);
  }

  public bool BooleanVal(string param, bool def) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_BooleanVal(swigCPtr, param, def);
  }

  public string StringVal(string param, string def) {
    // Strings are marshalled in both directions by the interop layer. Nothing is converted in this
    // method.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_StringVal(swigCPtr, param, def);
  }

  public void SetMessenger(Message.Message_Messenger messenger) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetMessenger(swigCPtr, Standard.Standard_Transient.getCPtr(messenger));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message.Message_Messenger Messenger() {
    // Each call creates a new owning wrapper, so disposing it has no effect on this context's
    // wrapper.
    return new Message.Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Messenger(swigCPtr), true);
  }

  public void SetProgress(Message.Message_ProgressIndicator theProgress) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetProgress(swigCPtr, Standard.Standard_Transient.getCPtr(theProgress));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message.Message_ProgressIndicator Progress() {
    return new Message.Message_ProgressIndicator(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Progress(swigCPtr), true);
  }

  public void SetTraceLevel(int tracelev) {
    // The int is passed through unchanged; no range is checked here.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetTraceLevel(swigCPtr, tracelev);
  }

  public int TraceLevel() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_TraceLevel(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_get_type_name();
  }

  public static ShapeProcess_Context DownCast(Standard.Standard_Transient T) {
    // The pointer is wrapped with ownership true, whatever native object it points to.
    ShapeProcess_Context ret = new ShapeProcess_Context(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
