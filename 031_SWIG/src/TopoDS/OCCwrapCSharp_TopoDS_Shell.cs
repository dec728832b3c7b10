namespace TopoDS {

using System;
using System.Runtime.InteropServices;

/** @brief Describes a shell.  */
public class TopoDS_Shell : TopoDS_Shape {
  /// <summary>
  /// This field hides the base field and holds the Shell-typed pointer; the base holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so base calls see a valid TopoDS_Shape
  /// address.
  /// </summary>
  internal TopoDS_Shell(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_Shell(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopoDS_Shell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Shell() {
    Dispose();
  }

  /// <summary>
  /// Frees the derived native object first, then calls base.Dispose. The base flag is already false
  /// by then, so only the base handle is zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Shell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/**
		 * Constructs a Shell. Sets the orientation flags.
  */
  public TopoDS_Shell() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Shell(), true) {
  }

  /// <summary>
  /// The new keyword hides the base MakeCopy, so calling it through a TopoDS_Shape reference
  /// returns a plain TopoDS_Shape copy.
  /// </summary>
  public new TopoDS_Shell MakeCopy() {
    return new TopoDS_Shell(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shell_MakeCopy(swigCPtr), true);
  }

  /** @brief A class for representing polymorphic copy-on-write reference counted TopoDS_Shell* objects. */
public new struct CRef {
  public TopoDS_Shell Ptr;
  public CRef(TopoDS_Shell ptr) { this.Ptr = ptr; }
  /** @brief Returns a const reference. */
  public TopoDS_Shell AsReference() { return Ptr; }
  /** @brief Returns a pointer to a copy. */
  public TopoDS_Shell AsCopy() { return Ptr.MakeCopy(); }
}
}
}
