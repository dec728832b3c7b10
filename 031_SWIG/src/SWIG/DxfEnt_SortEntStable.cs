/*
 * Wraps a native DxfEnt_SortEntStable, a DxfSection_NgEntity with two properties that each hold a
 * handle to a TColStd_HSequenceOfInteger. Both pass through as opaque
 * SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger wrappers, so this class gives no access to the
 * integers themselves. C# code can only fetch a handle from one object and hand it to a setter.
 * Lifetime follows the same owning-pointer rule as the other entity wrappers.
 */
namespace SWIG 
{ 
  public class DxfEnt_SortEntStable : DxfSection_NgEntity 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_SortEntStable instance.
    /// </summary>
    internal DxfEnt_SortEntStable( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
                // Ownership is cleared before delete_DxfEnt_SortEntStable and the handle is zeroed
                // after, so a repeated Dispose skips the native delete.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_SortEntStable(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_SortEntStable() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SortEntStable(), true) 
    { 
    }

    /// <return>C++ Handle(TColStd_HSequenceOfInteger)</return>
    public  SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetEntSoftPointerIDs()
    {
      // Each call builds a new owning opaque wrapper around the returned pointer, so two calls
      // give two distinct C# objects.
      SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_GetEntSoftPointerIDs(swigCPtr), true);
      return ret;
    } 

    public  void SetEntSoftPointerIDs(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aEntSoftPointerIDs)
    {
      // Only the pointer inside the opaque wrapper is passed on; a pending native exception is
      // rethrown once the call returns.
      OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_SetEntSoftPointerIDs(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aEntSoftPointerIDs));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetEntSortPointerHandle()
    {
      // Works the same way as GetEntSoftPointerIDs, but for the second sequence handle.
      SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_GetEntSortPointerHandle(swigCPtr), true);
      return ret;
    } 

    public  void SetEntSortPointerHandle(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aEntSortPointerHandle)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_SetEntSortPointerHandle(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aEntSortPointerHandle));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_SortEntStable)</return>
    public static new DxfEnt_SortEntStable DownCast(Standard.Standard_Transient T) {
      // The native cast result is wrapped as an owning DxfEnt_SortEntStable before any pending
      // native exception is rethrown.
      DxfEnt_SortEntStable ret = new DxfEnt_SortEntStable(OCCwrapCSharpPINVOKE.DxfEnt_SortEntStable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
