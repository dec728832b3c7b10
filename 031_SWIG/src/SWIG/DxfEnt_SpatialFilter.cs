/*
 * Wraps a native DxfEnt_SpatialFilter, a DxfSection_NgEntity whose state is read and written
 * through paired Get/Set methods that forward to OCCwrapCSharpPINVOKE. The scalar properties are
 * one int count, three int flags and one double distance. They pass by value, and their setters
 * make no exception check. The geometric properties (gp_XY, gp_XYZ, gp_Pnt) and the
 * TColStd_HSequenceOfReal handle pass as native pointers, and their setters rethrow any pending
 * native exception. Getters for object values return a new owning wrapper on each call.
 */
namespace SWIG 
{ 
  public class DxfEnt_SpatialFilter : DxfSection_NgEntity 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_SpatialFilter instance.
    /// </summary>
    internal DxfEnt_SpatialFilter( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
                // Ownership is cleared before delete_DxfEnt_SpatialFilter and the handle is zeroed
                // after, so a repeated Dispose skips the native delete.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_SpatialFilter(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfEnt_SpatialFilter() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SpatialFilter(), true) 
    { 
    }

    /// <return>C++ int</return>
    public  int GetClipBndPntNum()
    {
      // The count comes straight from the native object; this wrapper neither checks its range nor
      // relates it to the point returned by GetClipBndDefPnt.
      int ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetClipBndPntNum(swigCPtr);
      return ret;
    } 

    public  void SetClipBndPntNum(int aClipBndPntNum)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetClipBndPntNum(swigCPtr, aClipBndPntNum);
    } 

    public  gp.gp_XY GetClipBndDefPnt()
    {
      // Only a single gp_XY is returned, wrapped with ownership true.
      gp.gp_XY ret = new gp.gp_XY(OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetClipBndDefPnt(swigCPtr), true);
      return ret;
    } 

    public  void SetClipBndDefPnt(gp.gp_XY aClipBndDefPnt)
    {
      // gp_XY.getCPtr extracts the native pointer for the call, and the pending-exception check
      // follows it.
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetClipBndDefPnt(swigCPtr, gp.gp_XY.getCPtr(aClipBndDefPnt));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  gp.gp_XYZ GetNormal()
    {
      // The normal comes back as a gp_XYZ, not a gp_Dir, so this wrapper applies no normalization.
      gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetNormal(swigCPtr), true);
      return ret;
    } 

    public  void SetNormal(gp.gp_XYZ aNormal)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetNormal(swigCPtr, gp.gp_XYZ.getCPtr(aNormal));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  gp.gp_Pnt GetOrigin()
    {
      gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetOrigin(swigCPtr), true);
      return ret;
    } 

    public  void SetOrigin(gp.gp_Pnt aOrigin)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetOrigin(swigCPtr, gp.gp_Pnt.getCPtr(aOrigin));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  int GetDisplayEnabledFlag()
    {
      int ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetDisplayEnabledFlag(swigCPtr);
      return ret;
    } 

    /// <summary>
    /// The flags are plain ints passed through unchanged; no value is checked or mapped on the C#
    /// side.
    /// </summary>
    public  void SetDisplayEnabledFlag(int aDisplayEnabledFlag)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetDisplayEnabledFlag(swigCPtr, aDisplayEnabledFlag);
    } 

    public  int GetFrontClipPlnFlag()
    {
      int ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetFrontClipPlnFlag(swigCPtr);
      return ret;
    } 

    public  void SetFrontClipPlnFlag(int aFrontClipPlnFlag)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetFrontClipPlnFlag(swigCPtr, aFrontClipPlnFlag);
    } 

    public  int GetBackClipPlnFlag()
    {
      int ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetBackClipPlnFlag(swigCPtr);
      return ret;
    } 

    public  void SetBackClipPlnFlag(int aBackClipPlnFlag)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetBackClipPlnFlag(swigCPtr, aBackClipPlnFlag);
    } 

    public  double GetBackClipPlnDist()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetBackClipPlnDist(swigCPtr);
      return ret;
    } 

    public  void SetBackClipPlnDist(double aBackClipPlnDist)
    {
      // The distance is forwarded as given, with no exception check afterwards.
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetBackClipPlnDist(swigCPtr, aBackClipPlnDist);
    } 

    /// <return>C++ Handle(TColStd_HSequenceOfReal)</return>
    public  SWIGTYPE_p_Handle_TColStd_HSequenceOfReal GetTransMatrix()
    {
      // The sequence handle is returned inside an opaque owning wrapper, so its reals can't be
      // read through this class, only passed to another setter.
      SWIGTYPE_p_Handle_TColStd_HSequenceOfReal ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfReal(OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_GetTransMatrix(swigCPtr), true);
      return ret;
    } 

    public  void SetTransMatrix(SWIGTYPE_p_Handle_TColStd_HSequenceOfReal aTransMatrix)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_SetTransMatrix(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfReal.getCPtr(aTransMatrix));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_SpatialFilter)</return>
    public static new DxfEnt_SpatialFilter DownCast(Standard.Standard_Transient T) {
      // The native cast result is wrapped as an owning DxfEnt_SpatialFilter before any pending
      // native exception is rethrown.
      DxfEnt_SpatialFilter ret = new DxfEnt_SpatialFilter(OCCwrapCSharpPINVOKE.DxfEnt_SpatialFilter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
