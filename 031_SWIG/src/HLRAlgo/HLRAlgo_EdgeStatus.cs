/*
 * Wraps a native edge status object through P/Invoke, keeping its address in a handle reference
 * and passing each operation to a native function. A constructor either allocates a native object
 * that this wrapper owns or adopts an existing address. Dispose frees the native object only when
 * it is owned, then zeroes the handle so later calls do nothing. Bounds and VisiblePart fill their
 * ref arguments from native values and then rethrow any pending native exception in managed code.
 */
namespace HLRAlgo {
public class HLRAlgo_EdgeStatus  : System.IDisposable {
	/// <summary>
	/// Pairs the native address with this wrapper so the wrapper is not collected while a native
	/// call is using it; becomes zero once disposed.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	/// <summary>
	/// Cleared before the native delete, so a second Dispose or the finalizer cannot free the same
	/// object twice.
	/// </summary>
	protected bool swigCMemOwn;
	/// <summary>
	/// Held only by non-owning wrappers, so the owner, and the native memory it frees, stays alive
	/// as long as this view does.
	/// </summary>
	protected object swigParent;

	internal HLRAlgo_EdgeStatus(System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal HLRAlgo_EdgeStatus(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
	}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(HLRAlgo_EdgeStatus obj) {
		// A null wrapper maps to a zero handle, so native code gets a null pointer instead of this
		// method throwing.
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// An owning wrapper that is never disposed still frees its native object here, through the
	/// same Dispose path.
	/// </summary>
	~HLRAlgo_EdgeStatus() {
		Dispose();
	}

	public virtual void Dispose() {
	  lock(this) {
	    // A zero handle marks an already disposed wrapper, which makes repeated Dispose calls
	    // harmless.
	    if(swigCPtr.Handle != System.IntPtr.Zero) {
	      if(swigCMemOwn) {
	        swigCMemOwn = false;
	        SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_EdgeStatus(swigCPtr);
	      }
	      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	    }
	    System.GC.SuppressFinalize(this);
	  }
	}

	public HLRAlgo_EdgeStatus() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgeStatus__SWIG_0(), true) {
	}

	public HLRAlgo_EdgeStatus(double Start, float TolStart, double End, float TolEnd) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgeStatus__SWIG_1(Start, TolStart, End, TolEnd), true) {
	}

	public void Initialize(double Start, float TolStart, double End, float TolEnd) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Initialize(swigCPtr, Start, TolStart, End, TolEnd);
	}

	public void Bounds(ref double theStart, ref float theTolStart, ref double theEnd, ref float theTolEnd) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Bounds(swigCPtr, ref theStart, ref theTolStart, ref theEnd, ref theTolEnd);
		if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public int NbVisiblePart() {
		int ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_NbVisiblePart(swigCPtr);
		return ret;
	}

	/// <summary>
	/// Index goes to native code unchanged; a native error about it comes back as the pending
	/// exception rethrown below.
	/// </summary>
	public void VisiblePart(int Index, ref double Start, ref float TolStart, ref double End, ref float TolEnd) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_VisiblePart(swigCPtr, Index, ref Start, ref TolStart, ref End, ref TolEnd);
		if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void Hide(double Start, float TolStart, double End, float TolEnd, bool OnFace, bool OnBoundary) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Hide(swigCPtr, Start, TolStart, End, TolEnd, OnFace, OnBoundary);
	}

	public void HideAll() {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_HideAll(swigCPtr);
	}

	public void ShowAll() {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_ShowAll(swigCPtr);
	}

	public bool AllHidden() {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllHidden__SWIG_0(swigCPtr);
		return ret;
	}

	/// <summary>
	/// Setter overload of the query above; the native side stores the flag B.
	/// </summary>
	public void AllHidden(bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllHidden__SWIG_1(swigCPtr, B);
	}

	public bool AllVisible() {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllVisible__SWIG_0(swigCPtr);
		return ret;
	}

	public void AllVisible(bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllVisible__SWIG_1(swigCPtr, B);
	}

}
}
