/*
 * Wraps a native DxfEnt_Solid3d and adds no accessors of its own to DxfEnt_Body. It provides only
 * creation, owning disposal, type-name lookup and DownCast, each forwarded to
 * OCCwrapCSharpPINVOKE.
 */
namespace SWIG 
{ 
  public class DxfEnt_Solid3d : DxfEnt_Body 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_Solid3d instance.
    /// </summary>
    internal DxfEnt_Solid3d( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    /// <summary>
    /// Clean up the C++ object once the instance disposed.
    /// </summary>
    public override void Dispose() 
    {
      lock(this) 
      {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) 
        {
            if (swigCMemOwn) 
            {
                // Ownership is dropped before delete_DxfEnt_Solid3d runs and the handle is zeroed
                // afterwards, so a second Dispose skips the native delete.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_Solid3d(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_Solid3d() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Solid3d(), true) 
    { 
    }

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Solid3d_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_Solid3d)</return>
    public static new DxfEnt_Solid3d DownCast(Standard.Standard_Transient T) {
      // Any Standard_Transient wrapper is accepted; its pointer goes to the native cast, and the
      // result is wrapped as an owning DxfEnt_Solid3d.
      DxfEnt_Solid3d ret = new DxfEnt_Solid3d(OCCwrapCSharpPINVOKE.DxfEnt_Solid3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
