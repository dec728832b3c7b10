/*
 * Provides a managed wrapper for a native packed integer map that is managed through the transient
 * base class. Constructors create the native object and take ownership of it. Map and ChangeMap
 * return non-owning views of the inner map, and DownCast converts a transient base reference into
 * this type. The handle and ownership flag are inherited, and disposal clears this level before
 * handing off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd
{
  public class TColStd_HPackedMapOfInteger : MMgt.MMgt_TShared
  {
    /// <summary>
    /// The native pointer and ownership flag are stored by the base constructor, which is why
    /// Dispose below can use swigCPtr and swigCMemOwn without declaring them here.
    /// </summary>
    internal TColStd_HPackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_HPackedMapOfInteger(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // The base Dispose runs after the handle here has been zeroed and ownership cleared, so
        // the base level sees no owned pointer left to delete.
        base.Dispose();
      }
    }

  public TColStd_HPackedMapOfInteger(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_0(NbBuckets), true) {
  }

  public TColStd_HPackedMapOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_1(), true) {
  }

  public TColStd_HPackedMapOfInteger(TColStd_PackedMapOfInteger theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_2(TColStd_PackedMapOfInteger.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_PackedMapOfInteger Map() {
    // The view is created with ownership false, so disposing it leaves the inner map alone; this
    // wrapper is also passed to the view's constructor.
    return new TColStd_PackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_Map(swigCPtr), false, this);
  }

  public TColStd_PackedMapOfInteger ChangeMap() {
    return new TColStd_PackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_ChangeMap(swigCPtr), false, this);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_get_type_name();
  }

  public static TColStd_HPackedMapOfInteger DownCast(Standard.Standard_Transient T) {
    // The result is owned (true) and is built before the pending-exception check, so a failed cast
    // still throws after the wrapper has been created.
    TColStd_HPackedMapOfInteger ret = new TColStd_HPackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
