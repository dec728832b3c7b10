/*
 * Wraps a native naming iterator in a C# object that either owns or borrows a native pointer. A
 * constructor stores the pointer in swigCPtr with an ownership flag. More, Next and the shape and
 * evolution accessors each forward that same pointer, so they all read and advance one native
 * cursor. Dispose, or the finalizer, frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TNaming {
  public class TNaming_Iterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    
    internal TNaming_Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal TNaming_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      
      // Only a borrowed pointer stores Parent, which keeps that object reachable for as long as
      // this wrapper lives.
      if( !cMemoryOwn )
		swigParent = Parent;
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    /// this line dereferencing null.
    /// </summary>
    internal static HandleRef getCPtr(TNaming_Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

    ~TNaming_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // The ownership flag is cleared before the delete and the handle is zeroed after it. A
        // second Dispose call therefore finds Handle zero and deletes nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TNaming_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The native constructor runs first and the pending-exception check second, so the wrapper
    /// already owns the pointer when an exception is thrown.
    /// </summary>
    public TNaming_Iterator(TNaming_NamedShape anAtt) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_0(Standard.Standard_Transient.getCPtr(anAtt)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TNaming_Iterator(SWIG.SWIGTYPE_p_TDF_Label aLabel) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_1(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TNaming_Iterator(SWIG.SWIGTYPE_p_TDF_Label aLabel, int aTrans) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_2(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel), aTrans), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More()
    {
        return SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_More(swigCPtr);
    }

    public void Next()
    {
        SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_Next(swigCPtr);
    }

    public TopoDS.TopoDS_Shape OldShape()
    {
        return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_OldShape(swigCPtr), true);
    }

    public TopoDS.TopoDS_Shape NewShape()
    {
        return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_NewShape(swigCPtr), true);
    }

    public bool IsModification()
    {
        return SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_IsModification(swigCPtr);
    }

    public TNaming_Evolution Evolution()
    {
        // The native integer is cast straight to the enum, and C# does not check that it matches a
        // declared member.
        return (TNaming_Evolution)SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_Evolution(swigCPtr);
    }

  }

}
