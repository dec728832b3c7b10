/*
 * Wraps a native DxfEnt_SpatialIndex, a DxfSection_NgEntity whose only own property is a double
 * named TimeStamp. That property is read and written by value, with no exception check. Creation,
 * owning disposal, type-name lookup and DownCast are forwarded to OCCwrapCSharpPINVOKE, as in the
 * other entity wrappers.
 */
namespace SWIG 
{ 
  public class DxfEnt_SpatialIndex : DxfSection_NgEntity 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_SpatialIndex instance.
    /// </summary>
    internal DxfEnt_SpatialIndex( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
                // Ownership is cleared before delete_DxfEnt_SpatialIndex and the handle is zeroed
                // after, so a repeated Dispose skips the native delete.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_SpatialIndex(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_SpatialIndex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SpatialIndex(), true) 
    { 
    }

    /// <return>C++ double</return>
    public  double GetTimeStamp()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialIndex_GetTimeStamp(swigCPtr);
      return ret;
    } 

    public  void SetTimeStamp(double aTimeStamp)
    {
      // The value is forwarded as given; neither the wrapper nor this call checks or converts it.
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialIndex_SetTimeStamp(swigCPtr, aTimeStamp);
    } 

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SpatialIndex_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_SpatialIndex)</return>
    public static new DxfEnt_SpatialIndex DownCast(Standard.Standard_Transient T) {
      // The native cast result is wrapped as an owning DxfEnt_SpatialIndex before any pending
      // native exception is rethrown.
      DxfEnt_SpatialIndex ret = new DxfEnt_SpatialIndex(OCCwrapCSharpPINVOKE.DxfEnt_SpatialIndex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
