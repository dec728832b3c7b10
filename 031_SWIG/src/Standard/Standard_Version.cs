/*
 * Exposes the native library's version as static queries: major, minor and maintenance numbers, a
 * combined floating-point number and a string. The instance constructor and Dispose only manage a
 * native object that none of the static members read, so the queries work without creating one.
 */
namespace Standard {

public class Standard_Version : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Standard_Version(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Standard_Version obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose when the wrapper was never disposed; Dispose then suppresses further
  /// finalization.
  /// </summary>
  ~Standard_Version() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Version(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static int Major() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Major();
    return ret;
  }

  public static int Minor() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Minor();
    return ret;
  }

  public static int Maintenance() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Maintenance();
    return ret;
  }

  /// <summary>
  /// Returns the combined value exactly as native code reports it; it is not assembled here from
  /// Major, Minor and Maintenance.
  /// </summary>
  public static double Number() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Version_Number();
    return ret;
  }

  public static string String() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Version_String();
    return ret;
  }

  public Standard_Version() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_Version(), true) {
  }

}

}
