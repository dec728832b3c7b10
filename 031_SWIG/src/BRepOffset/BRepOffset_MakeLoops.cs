/*
 * Wraps a native loop-building object behind a managed handle so C# code can call its three build
 * operations. The wrapper holds a native pointer plus an ownership flag. Dispose, or the finalizer
 * as a fallback, deletes the native object only when that flag is set. Each build call turns its
 * arguments into raw handles, runs the native routine and then rethrows any error the native layer
 * left pending.
 */
namespace BRepOffset {
using System;

public class BRepOffset_MakeLoops : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepOffset_MakeLoops(IntPtr cPtr , bool cMemoryOwn ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
	}

  internal BRepOffset_MakeLoops(IntPtr cPtr , bool cMemoryOwn , object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
	// A non-owning wrapper keeps a reference to its parent, so the object holding the native
	// memory stays reachable for as long as this wrapper is.
	if (!cMemoryOwn) {
	  swigParent=Parent;
	}
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepOffset_MakeLoops obj) {
	if (obj!=null) {
	  return obj.swigCPtr;
	} else {
	  return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~BRepOffset_MakeLoops() {
    Dispose();
  }

  public virtual void Dispose() {
	lock(this) {
	  if(swigCPtr.Handle != System.IntPtr.Zero) {
	    if (swigCMemOwn) {
		  // The flag is cleared before the delete, and the handle is zeroed after it, so a second
		  // Dispose, including the finalizer's, never deletes the same pointer again.
		  swigCMemOwn = false;
		  SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_MakeLoops(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }
	  GC.SuppressFinalize(this);
    }
  }

  public BRepOffset_MakeLoops() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeLoops(), true) {
  }

  /// <summary>
  /// Image is declared ref, yet only its handle is passed and the variable is never reassigned, so
  /// the caller keeps the same wrapper object.
  /// </summary>
  public void Build(SWIG.SWIGTYPE_p_TopTools_ListOfShape LF, BRepAlgo.BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_Build(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LF), Standard.Standard_Transient.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void BuildOnContext(SWIG.SWIGTYPE_p_TopTools_ListOfShape LContext, BRepOffset_Analyse Analyse, BRepAlgo.BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image, bool InSide) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_BuildOnContext(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LContext), BRepOffset_Analyse.getCPtr(Analyse), Standard.Standard_Transient.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image), InSide);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void BuildFaces(SWIG.SWIGTYPE_p_TopTools_ListOfShape LF, BRepAlgo.BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_BuildFaces(swigCPtr, SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(LF), Standard.Standard_Transient.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
