/*
 * Exposes a native display-connection object to C#. The default constructor creates the native
 * object and makes this wrapper its owner. Dispose deletes it under a lock and then hands off to
 * the base class.
 */
namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

public class Aspect_DisplayConnection : Standard.Standard_Transient {
  internal Aspect_DisplayConnection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_DisplayConnection(swigCPtr);
        }
        // Because the handle is zeroed before base.Dispose, a repeated call does nothing in this
        // branch.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Aspect_DisplayConnection() : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_DisplayConnection(), true) {
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_get_type_name();
    return ret;
  }

  public static Aspect_DisplayConnection DownCast(Standard.Standard_Transient T) {
    // Wraps whatever pointer the native cast returns as owned, then rethrows any error that call
    // left pending.
    Aspect_DisplayConnection ret = new Aspect_DisplayConnection(SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
