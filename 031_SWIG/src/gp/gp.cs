/*
 * Gives C# access to a native class whose static functions are named for a resolution value, the
 * OX/OY/OZ axes and their 2d forms, the XOY, ZOX and YOZ frames, the origins, and the DX/DY/DZ
 * directions with 2d counterparts. Each static call wraps the returned native object in a new
 * owning wrapper, so callers get a fresh object per call and dispose it independently. Instances
 * themselves carry only the usual handle, ownership flag and parent reference.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace gp {
public class gp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(cMemoryOwn == false)
    {
        swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(gp obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~gp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a plain double, so no wrapper is created.
  /// </summary>
  public static double Resolution() {
    return OCCwrapCSharpPINVOKE.gp_Resolution();
  }

  /// <summary>
  /// Each call returns a distinct owning gp_Ax1 wrapper, so two calls never share one C# object.
  /// </summary>
  public static gp_Ax1 OX() {
    return new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OX(), true);
  }

  public static gp_Ax1 OY() {
    return new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OY(), true);
  }

  public static gp_Ax1 OZ() {
    return new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OZ(), true);
  }

  public static gp_Ax2 XOY() {
    return new gp_Ax2(OCCwrapCSharpPINVOKE.gp_XOY(), true);
  }

  public static gp_Ax2 ZOX() {
    return new gp_Ax2(OCCwrapCSharpPINVOKE.gp_ZOX(), true);
  }

  public static gp_Ax2 YOZ() {
    return new gp_Ax2(OCCwrapCSharpPINVOKE.gp_YOZ(), true);
  }

  public static gp_Ax2d OX2d() {
    return new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_OX2d(), true);
  }

  public static gp_Ax2d OY2d() {
    return new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_OY2d(), true);
  }

  public static gp_Pnt Origin() {
    return new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Origin(), true);
  }

  public static gp_Dir DX() {
    return new gp_Dir(OCCwrapCSharpPINVOKE.gp_DX(), true);
  }

  public static gp_Dir DY() {
    return new gp_Dir(OCCwrapCSharpPINVOKE.gp_DY(), true);
  }

  public static gp_Dir DZ() {
    return new gp_Dir(OCCwrapCSharpPINVOKE.gp_DZ(), true);
  }

  public static gp_Pnt2d Origin2d() {
    return new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Origin2d(), true);
  }

  public static gp_Dir2d DX2d() {
    return new gp_Dir2d(OCCwrapCSharpPINVOKE.gp_DX2d(), true);
  }

  public static gp_Dir2d DY2d() {
    return new gp_Dir2d(OCCwrapCSharpPINVOKE.gp_DY2d(), true);
  }

  public gp MakeCopy() {
    return new gp(OCCwrapCSharpPINVOKE.gp_MakeCopy(swigCPtr), true);
  }

  /// <summary>
  /// Default constructor that creates an owning native instance, like the other wrappers.
  /// </summary>
  public gp() : this(OCCwrapCSharpPINVOKE.new_gp(), true) {
  }
  /// <summary>
  /// AsCopy duplicates through MakeCopy into a new owning wrapper, while AsReference returns Ptr as
  /// is.
  /// </summary>
  public struct CRef
  {
    public gp Ptr;
    public CRef(gp ptr)
    {
      Ptr = ptr;
    }
    public gp AsReference()
    {
      return Ptr;
    }
    public gp AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}
}
