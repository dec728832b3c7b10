/*
 * Wraps a native block of wire slots, each slot holding an edges block, on top of the
 * shared-handle base wrapper. The public constructor allocates the native block with NbWires slots
 * and owns it. Set stores an edges block at an index, and Wire returns the stored block as a new
 * owning wrapper. UpdateMinMax and MinMax pass min/max index data to and from the native block.
 */
namespace HLRAlgo {

using System;
using System.Runtime.InteropServices;

public class HLRAlgo_WiresBlock : MMgt.MMgt_TShared {
  internal HLRAlgo_WiresBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this class's own native destructor and clears the handle before base.Dispose
  /// runs, so the base finds the handle already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_WiresBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HLRAlgo_WiresBlock(int NbWires) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_WiresBlock(NbWires), true) {
  }

  public int NbWires() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_NbWires(swigCPtr);
  }

  public void Set(int I, HLRAlgo_EdgesBlock W) {
    // The edges block is passed through its Standard_Transient pointer, and a null W reaches
    // native code as a null pointer.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_Set(swigCPtr, I, Standard.Standard_Transient.getCPtr(W));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_EdgesBlock Wire(int I) {
    return new HLRAlgo_EdgesBlock(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_Wire(swigCPtr, I), true);
  }

  public void UpdateMinMax(HLRAlgo_EdgesBlock.MinMaxIndices theMinMaxes) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_UpdateMinMax(swigCPtr, HLRAlgo_EdgesBlock.MinMaxIndices.getCPtr(theMinMaxes));
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_EdgesBlock.MinMaxIndices MinMax() {
    // The wrapper is created without ownership, so disposing it leaves the native min/max data in
    // place.
    return new HLRAlgo_EdgesBlock.MinMaxIndices(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_MinMax(swigCPtr), false);
  }

  new public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_get_type_name();
  }

  new public static HLRAlgo_WiresBlock DownCast(Standard.Standard_Transient T) {
    // Passes T's native pointer, or a null pointer when T is null, to the native downcast and
    // wraps the pointer that comes back.
    HLRAlgo_WiresBlock ret = new HLRAlgo_WiresBlock(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
