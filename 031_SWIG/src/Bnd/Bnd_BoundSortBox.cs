/*
 * Wraps a native box-sorting object in a managed class whose calls go through the SWIG P/Invoke
 * layer. A native pointer is held in swigCPtr, and each method passes it along with the pointers
 * of its arguments. Most methods then rethrow any exception the native side left pending. Dispose
 * deletes the native object at most once, and only when this wrapper owns it.
 */
namespace Bnd {
	using System;
	using System.Runtime.InteropServices;
	
	public class Bnd_BoundSortBox : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  /// <summary>
	  /// Set only for non-owning wrappers; holding the parent keeps that managed object reachable
	  /// while this wrapper is in use.
	  /// </summary>
	  protected object swigParent;
	  internal Bnd_BoundSortBox(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	  internal Bnd_BoundSortBox(IntPtr cPtr, bool cMemoryOwn, object Parent) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	    if (!cMemoryOwn) {
	      swigParent = Parent;
	    }
	  }
	  /// <summary>
	  /// A null wrapper maps to a zero handle, so the native call gets a null pointer instead of
	  /// this line throwing.
	  /// </summary>
	  internal static HandleRef getCPtr(Bnd_BoundSortBox obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	  ~Bnd_BoundSortBox() {
	    Dispose();
	  }
	  public virtual void Dispose() {
	  // Because of the lock and the zero-handle check, the finalizer and an explicit Dispose can
	  // both run while delete happens only once.
	  lock(this) {
	      if (swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_BoundSortBox(swigCPtr);
	        }
	        // The handle is cleared even for non-owned objects, so the wrapper no longer refers to
	        // native memory after Dispose.
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }
	
	  /// <summary>
	  /// Passing true makes this wrapper the owner, so Dispose deletes the native object.
	  /// </summary>
	  public Bnd_BoundSortBox() : this(SWIG.OCCwrapCSharpPINVOKE.new_Bnd_BoundSortBox(), true) {
	  }
	
	  public void Initialize(Bnd_Box CompleteBox, SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox SetOfBox) {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_0(swigCPtr, Bnd_Box.getCPtr(CompleteBox), SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox.getCPtr(SetOfBox));
      // Native errors are recorded rather than thrown across the boundary; this check turns them
      // into managed exceptions.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  
	  public void Initialize(SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox SetOfBox) {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_Bnd_HArray1OfBox.getCPtr(SetOfBox));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  
	  public void Initialize(Bnd_Box CompleteBox, int nbComponents) {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Initialize__SWIG_2(swigCPtr, Bnd_Box.getCPtr(CompleteBox), nbComponents);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  
	  public void Add(Bnd_Box theBox, int boxIndex) {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Add(swigCPtr, Bnd_Box.getCPtr(theBox), boxIndex);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  
	  public SWIG.SWIGTYPE_p_TColStd_ListOfInteger Compare(Bnd_Box theBox) {
      // With ownership false, disposing the returned list wrapper never deletes the native list.
      SWIG.SWIGTYPE_p_TColStd_ListOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_ListOfInteger(SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Compare__SWIG_0(swigCPtr, Bnd_Box.getCPtr(theBox)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
	  public SWIG.SWIGTYPE_p_TColStd_ListOfInteger Compare(gp.gp_Pln P) {
      SWIG.SWIGTYPE_p_TColStd_ListOfInteger ret = new SWIG.SWIGTYPE_p_TColStd_ListOfInteger(SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Compare__SWIG_1(swigCPtr, gp.gp_Pln.getCPtr(P)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
	  public void Dump() {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Dump(swigCPtr);
    }
  
	  public void Destroy() {
      SWIG.OCCwrapCSharpPINVOKE.Bnd_BoundSortBox_Destroy(swigCPtr);
    }
  
	}
}
