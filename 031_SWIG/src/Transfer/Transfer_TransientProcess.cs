/*
 * Wraps a native transfer process working on a model of transient entities, adding model access,
 * named context objects, trace and statistics output, and queries about each entity's data state.
 * It inherits its handle and ownership flag from the base wrapper; Dispose deletes the native
 * process once when owned, then disposes the base. Calls that take object or string arguments
 * check the pending-exception slot after the native call and rethrow it. Model, TypedSharings,
 * RootsForTransfer and DownCast return new owning wrappers.
 */
namespace Transfer {
    using System;
    using System.Runtime.InteropServices;
    
    public class Transfer_TransientProcess : Transfer_ProcessForTransient {
      /// <summary>
      /// The pointer goes to the base unchanged, so this class and the base use one handle field.
      /// </summary>
      internal Transfer_TransientProcess(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      
      public override void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
	      // Clearing the flag first means the shared flag already reads false when base.Dispose
	      // runs.
	      swigCMemOwn = false;
	      SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_TransientProcess(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
          // The base is disposed after the shared handle is zeroed, still under the lock.
          base.Dispose();
        }
      }

    /// <summary>
    /// nb is passed to the native constructor unchanged; the form below takes no argument.
    /// </summary>
    public Transfer_TransientProcess(int nb) : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransientProcess__SWIG_0(nb), true) {
    }

    public Transfer_TransientProcess() : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_TransientProcess__SWIG_1(), true) {
    }

    /// <summary>
    /// The model pointer is handed to the native process; Model later wraps what the process holds
    /// in a new owning wrapper.
    /// </summary>
    public void SetModel(Interface.Interface_InterfaceModel model) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_SetModel(swigCPtr, Standard.Standard_Transient.getCPtr(model));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Interface.Interface_InterfaceModel Model() {
      Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_Model(swigCPtr), true);
      return ret;
    }

    public bool HasGraph() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_HasGraph(swigCPtr);
      return ret;
    }

    /// <summary>
    /// SetContext and GetContext share the name key; GetContext also passes a type and a ctx
    /// wrapper and returns the native success flag.
    /// </summary>
    public void SetContext(string name, Standard.Standard_Transient ctx) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_SetContext(swigCPtr, name, Standard.Standard_Transient.getCPtr(ctx));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetContext(string name, Standard.Standard_Type type, Standard.Standard_Transient ctx) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_GetContext(swigCPtr, name, Standard.Standard_Transient.getCPtr(type), Standard.Standard_Transient.getCPtr(ctx));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrides the base trace output, printing through the given messenger.
    /// </summary>
    public override void PrintTrace(Standard.Standard_Transient start, Message.Message_Messenger S) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_PrintTrace(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overrides the base lookup; the int comes straight from the native call.
    /// </summary>
    public override int CheckNum(Standard.Standard_Transient ent) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_CheckNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning entity iterator built natively from start and type.
    /// </summary>
    public Interface.Interface_EntityIterator TypedSharings(Standard.Standard_Transient start, Standard.Standard_Type type) {
      Interface.Interface_EntityIterator ret = new Interface.Interface_EntityIterator(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_TypedSharings(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(type)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IsDataLoaded and IsDataFail both return the native answer for ent after the
    /// pending-exception check.
    /// </summary>
    public bool IsDataLoaded(Standard.Standard_Transient ent) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_IsDataLoaded(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsDataFail(Standard.Standard_Transient ent) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_IsDataFail(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// mode is passed unchanged, with no check in C#.
    /// </summary>
    public void PrintStats(int mode, Message.Message_Messenger S) {
      SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_PrintStats(swigCPtr, mode, Standard.Standard_Transient.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The sequence handle wrapper owns its native value.
    /// </summary>
    public SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient RootsForTransfer() {
      SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient ret = new SWIG.SWIGTYPE_p_Handle_TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_RootsForTransfer(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// new hides the base static, so each class reports its own native type name.
    /// </summary>
    public static new string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_get_type_name();
      return ret;
    }

    public static Transfer_TransientProcess DownCast(Standard.Standard_Transient T) {
      // Wrapped with ownership on, so the returned process is deleted by this class's Dispose.
      Transfer_TransientProcess ret = new Transfer_TransientProcess(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
