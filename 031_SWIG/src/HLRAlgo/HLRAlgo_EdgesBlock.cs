/*
 * Wraps a native block of per-edge records, each selected by an integer index I. A record holds an
 * edge number, an orientation and outline, internal, double and iso-line flags, and each one is
 * read or written through a getter and setter overload pair. The block derives from a
 * shared-object base, so Dispose first deletes the native block when it is owned, zeroes the
 * handle and then chains to the base Dispose. The nested MinMaxIndices type wraps a native range
 * structure whose Min and Max fields are exposed as raw int pointers. MinMax returns a non-owning
 * view of the block's ranges, and UpdateMinMax hands such a structure to native code.
 */
namespace HLRAlgo {
public class HLRAlgo_EdgesBlock : MMgt.MMgt_TShared {
	internal HLRAlgo_EdgesBlock(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

	/// <summary>
	/// Uses the block's own native destructor, and zeroes the handle before the base Dispose runs
	/// last, so this block's delete happens at most once.
	/// </summary>
	public override void Dispose() {
	  lock(this) {
	    if(swigCPtr.Handle != System.IntPtr.Zero) {
	      if(swigCMemOwn) {
	        swigCMemOwn = false;
	        SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_EdgesBlock(swigCPtr);
	      }
	      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	    }
	    System.GC.SuppressFinalize(this);
	    base.Dispose();
	  }
	}

	/// <summary>
	/// NbEdges sizes the native allocation, and the new wrapper owns the block.
	/// </summary>
	public HLRAlgo_EdgesBlock(int NbEdges) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgesBlock(NbEdges), true) {
	}

	public int NbEdges() {
		int ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_NbEdges(swigCPtr);
		return ret;
	}

	/// <summary>
	/// Setter overload that stores edge number EI in slot I; the overload below reads that slot
	/// back.
	/// </summary>
	public void Edge(int I, int EI) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Edge__SWIG_0(swigCPtr, I, EI);
	}

	public int Edge(int I) {
		int ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Edge__SWIG_1(swigCPtr, I);
		return ret;
	}

	public void Orientation(int I, TopAbs.TopAbs_Orientation Or) {
		// The enum crosses to native code as its int value. The getter below casts the returned
		// int back, so a native value that matches no member arrives as an unnamed enum value.
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Orientation__SWIG_0(swigCPtr, I, (int)Or);
	}

	public TopAbs.TopAbs_Orientation Orientation(int I) {
		TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Orientation__SWIG_1(swigCPtr, I);
		return ret;
	}

	public bool OutLine(int I) {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_OutLine__SWIG_0(swigCPtr, I);
		return ret;
	}

	public void OutLine(int I, bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_OutLine__SWIG_1(swigCPtr, I, B);
	}

	public bool Internal(int I) {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Internal__SWIG_0(swigCPtr, I);
		return ret;
	}

	public void Internal(int I, bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Internal__SWIG_1(swigCPtr, I, B);
	}

	public bool Double(int I) {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Double__SWIG_0(swigCPtr, I);
		return ret;
	}

	public void Double(int I, bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Double__SWIG_1(swigCPtr, I, B);
	}

	public bool IsoLine(int I) {
		bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_IsoLine__SWIG_0(swigCPtr, I);
		return ret;
	}

	public void IsoLine(int I, bool B) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_IsoLine__SWIG_1(swigCPtr, I, B);
	}

	public void UpdateMinMax(HLRAlgo_EdgesBlock.MinMaxIndices TotMinMax) {
		SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_UpdateMinMax(swigCPtr, HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(TotMinMax));
		// Any error raised natively while updating is rethrown here as a managed exception.
		if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public HLRAlgo_EdgesBlock.MinMaxIndices MinMax() {
		// Built with ownership false, so disposing this wrapper never frees the ranges; they stay
		// owned by the block, which the view keeps alive, and must not be used after the block is
		// disposed.
		HLRAlgo_EdgesBlock.MinMaxIndices ret = new HLRAlgo_EdgesBlock.MinMaxIndices(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMax(swigCPtr), false, this);
		return ret;
	}

	/// <summary>
	/// The new modifier hides the base's static member of the same name, so this call reports the
	/// block's own native type name.
	/// </summary>
	public static new string get_type_name() {
		string ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_get_type_name();
		return ret;
	}

	/// <summary>
	/// getCPtr turns a null T into a zero pointer before the native cast. The result is wrapped as
	/// owning, and the pending-exception check runs only after the wrapper is built.
	/// </summary>
	public static new HLRAlgo_EdgesBlock DownCast(Standard.Standard_Transient T) {
		HLRAlgo_EdgesBlock ret = new HLRAlgo_EdgesBlock(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
		if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Owns its native structure when built by the public constructor. Views returned by MinMax,
	/// Minimize or Maximize are built with ownership false, so disposing them frees nothing.
	/// </summary>
	public class MinMaxIndices  : System.IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;
		protected object swigParent;

		internal MinMaxIndices(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// The parent is kept only for non-owning views, so their owner stays reachable for as long
		/// as the view is.
		/// </summary>
		internal MinMaxIndices(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }

		internal static System.Runtime.InteropServices.HandleRef getCPtr(HLRAlgo_EdgesBlock.MinMaxIndices obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~MinMaxIndices() {
			Dispose();
		}

		public virtual void Dispose() {
		  lock(this) {
		    if(swigCPtr.Handle != System.IntPtr.Zero) {
		      if(swigCMemOwn) {
		        swigCMemOwn = false;
		        SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_EdgesBlock_MinMaxIndices(swigCPtr);
		      }
		      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		    }
		    System.GC.SuppressFinalize(this);
		  }
		}

		/// <summary>
		/// The getter returns null for a zero native address. Otherwise it returns a non-owning
		/// pointer wrapper whose memory stays with this structure.
		/// </summary>
		public SWIG.SWIGTYPE_p_int Min {
			set {
				SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Min_set(swigCPtr, SWIG.SWIGTYPE_p_int.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Min_get(swigCPtr);
				SWIG.SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_int(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// Works the same way as Min, but on the Max field.
		/// </summary>
		public SWIG.SWIGTYPE_p_int Max {
			set {
				SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Max_set(swigCPtr, SWIG.SWIGTYPE_p_int.getCPtr(value));
			} 
			get {
				System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Max_get(swigCPtr);
				SWIG.SWIGTYPE_p_int ret = (cPtr == System.IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_int(cPtr, false);
				return ret;
			} 
		}

		/// <summary>
		/// The result is non-owning and keeps no parent reference, so its lifetime depends on
		/// native memory that this wrapper does not hold.
		/// </summary>
		public HLRAlgo_EdgesBlock.MinMaxIndices Minimize(HLRAlgo_EdgesBlock.MinMaxIndices theMinMaxIndices) {
			HLRAlgo_EdgesBlock.MinMaxIndices ret = new HLRAlgo_EdgesBlock.MinMaxIndices(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Minimize(swigCPtr, HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(theMinMaxIndices)), false);
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Built the same way as Minimize: non-owning, with no parent, and with native errors
		/// rethrown after the call.
		/// </summary>
		public HLRAlgo_EdgesBlock.MinMaxIndices Maximize(HLRAlgo_EdgesBlock.MinMaxIndices theMinMaxIndices) {
			HLRAlgo_EdgesBlock.MinMaxIndices ret = new HLRAlgo_EdgesBlock.MinMaxIndices(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMaxIndices_Maximize(swigCPtr, HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(theMinMaxIndices)), false);
			if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Allocates a fresh native structure that this wrapper owns and deletes on Dispose.
		/// </summary>
		public MinMaxIndices() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgesBlock_MinMaxIndices(), true) {
		}

	}

}
}
