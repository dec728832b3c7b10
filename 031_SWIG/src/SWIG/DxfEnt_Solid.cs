/*
 * Wraps a native DxfEnt_Solid and adds no accessors of its own to DxfEnt_Trace. It provides only
 * creation, owning disposal, type-name lookup and DownCast, each forwarded to
 * OCCwrapCSharpPINVOKE.
 */
namespace SWIG 
{ 
  public class DxfEnt_Solid : DxfEnt_Trace 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_Solid instance.
    /// </summary>
    internal DxfEnt_Solid( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
                // Ownership is dropped before delete_DxfEnt_Solid runs and the handle is zeroed
                // afterwards, so a second Dispose skips the native delete.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_Solid(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_Solid() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Solid(), true) 
    { 
    }

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Solid_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_Solid)</return>
    public static new DxfEnt_Solid DownCast(Standard.Standard_Transient T) {
      // Any Standard_Transient wrapper is accepted; its pointer goes to the native cast, and
      // whatever comes back is wrapped as an owning DxfEnt_Solid.
      DxfEnt_Solid ret = new DxfEnt_Solid(OCCwrapCSharpPINVOKE.DxfEnt_Solid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
