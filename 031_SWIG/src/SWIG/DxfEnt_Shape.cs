/*
 * Wraps a native DxfEnt_Shape so C# code can read and change it. Each accessor passes the stored
 * swigCPtr to a matching OCCwrapCSharpPINVOKE entry point and returns or forwards the value
 * unchanged. An instance either creates and owns a new native object through the public
 * constructor, or wraps an existing pointer through the internal constructor or DownCast. Dispose
 * frees the native object only when this wrapper owns it, then hands off to the base class.
 * Setters that take wrapped objects rethrow any pending native exception after the call.
 */
namespace SWIG 
{ 
  public class DxfEnt_Shape : DxfSection_Entity 
  { 
    /// <summary>
    /// Internal use. Initialize with a C++ DxfEnt_Shape instance.
    /// </summary>
    internal DxfEnt_Shape( global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    /// <summary>
    /// Clean up the C++ object once the instance disposed.
    /// </summary>
    public override void Dispose() 
    {
      // Locking on the instance stops two concurrent Dispose calls from both reaching the native
      // delete.
      lock(this) 
      {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) 
        {
            if (swigCMemOwn) 
            {
                // The ownership flag is cleared before the native delete, so a later call treats
                // this wrapper as non-owning; a wrapper built with false never deletes.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_DxfEnt_Shape(swigCPtr);
            }
            // Zeroing the handle makes later calls skip the block above, and base.Dispose then
            // runs with a zero handle.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);;
        }       
          global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a fresh native object and passes true, so this wrapper owns it and Dispose will
    /// delete it.
    /// </summary>
    public DxfEnt_Shape() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Shape(), true) 
    { 
    }

    /// <return>C++ double</return>
    public  double GetThickness()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetThickness(swigCPtr);
      return ret;
    } 

    public  void SetThickness(double aThickness)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetThickness(swigCPtr, aThickness);
    } 

    public  gp.gp_Pnt GetInsertionPoint()
    {
      // The returned pointer is wrapped with its ownership flag set to true, the same flag this
      // class's own constructor passes; each call yields a new C# object.
      gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetInsertionPoint(swigCPtr), true);
      return ret;
    } 

    public  void SetInsertionPoint(gp.gp_Pnt aInsertionPoint)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetInsertionPoint(swigCPtr, gp.gp_Pnt.getCPtr(aInsertionPoint));
      // A native-side error is left as a pending exception and is rethrown here; the double
      // setters such as SetSize make no such check.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  double GetSize()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetSize(swigCPtr);
      return ret;
    } 

    public  void SetSize(double aSize)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetSize(swigCPtr, aSize);
    } 

    public  TCollection.TCollection_HAsciiString GetShapeName()
    {
      TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetShapeName(swigCPtr), true);
      return ret;
    } 

    public  void SetShapeName(TCollection.TCollection_HAsciiString aShapeName)
    {
      // The string's pointer is taken through Standard_Transient.getCPtr, that is via its
      // transient base type, not through a TCollection_HAsciiString-specific accessor.
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetShapeName(swigCPtr, Standard.Standard_Transient.getCPtr(aShapeName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    public  double GetRotationAngle()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetRotationAngle(swigCPtr);
      return ret;
    } 

    public  void SetRotationAngle(double aRotationAngle)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetRotationAngle(swigCPtr, aRotationAngle);
    } 

    public  double GetRelativeXScaleFactor()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetRelativeXScaleFactor(swigCPtr);
      return ret;
    } 

    public  void SetRelativeXScaleFactor(double aRelativeXScaleFactor)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetRelativeXScaleFactor(swigCPtr, aRelativeXScaleFactor);
    } 

    public  double GetObliqueAngle()
    {
      double ret = OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetObliqueAngle(swigCPtr);
      return ret;
    } 

    public  void SetObliqueAngle(double aObliqueAngle)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetObliqueAngle(swigCPtr, aObliqueAngle);
    } 

    public  gp.gp_XYZ GetExtrusionDir()
    {
      gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_Shape_GetExtrusionDir(swigCPtr), true);
      return ret;
    } 

    public  void SetExtrusionDir(gp.gp_XYZ aExtrusionDir)
    {
      OCCwrapCSharpPINVOKE.DxfEnt_Shape_SetExtrusionDir(swigCPtr, gp.gp_XYZ.getCPtr(aExtrusionDir));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 

    /// <return>C# std::string</return>
    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Shape_get_type_name();
    } 

    /// <return>C++ Handle(DxfEnt_Shape)</return>
    public static new DxfEnt_Shape DownCast(Standard.Standard_Transient T) {
      // The result is wrapped with ownership true before the pending-exception check runs, so a
      // native error still throws instead of returning the wrapper.
      DxfEnt_Shape ret = new DxfEnt_Shape(OCCwrapCSharpPINVOKE.DxfEnt_Shape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 

  }

}
