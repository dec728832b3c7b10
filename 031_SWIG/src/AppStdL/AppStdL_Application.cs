/*
 * Wraps a native application object in a C# class: each method forwards to a P/Invoke entry point
 * with the stored handle, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace AppStdL {

using global::System;
using global::System.Runtime.InteropServices;

public class AppStdL_Application : TDocStd.TDocStd_Application {
  internal AppStdL_Application(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the ownership flag before the native delete stops a second Dispose call from
          // deleting the same object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppStdL_Application(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the native branch.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Returns the name of the resource file defining this application (by default, returns empty string).
/// </summary>
  public override string ResourcesName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_ResourcesName(swigCPtr);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_get_type_name();
    return ret;
  }

  public static AppStdL_Application DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as owning its pointer, so disposing it calls the native delete.
    AppStdL_Application ret = new AppStdL_Application(SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // Native errors surface only through the pending-exception flag, so it is checked after the
    // call and rethrown.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AppStdL_Application() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppStdL_Application(), true) {
  }

}

}
