/*
 * Wraps a native selection of sensitive entities tied to a mode. Construction allocates the native
 * object and marks the wrapper as owner; Dispose deletes it once, then zeroes the handle before
 * the base Dispose. Status getters and setters convert between managed enums and ints or pass
 * opaque wrappers, with no range checks on the managed side. Init, More and Next drive a cursor
 * held by the native object, and Entities and Sensitive return wrappers that do not own what they
 * point to.
 */
namespace SelectMgr {
    using System;
    using System.Runtime.InteropServices;
    
    public class SelectMgr_Selection : MMgt.MMgt_TShared {
        /// <summary>
        /// Passes cPtr straight to the base; ownership flag and handle field are inherited.
        /// </summary>
        internal SelectMgr_Selection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Clears ownership before delete_SelectMgr_Selection so a repeated call cannot delete
        /// again, and zeroes the inherited handle before base.Dispose runs.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_Selection(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// theModeIdx goes straight to the native constructor; no range check and no pending-error
        /// check happen here.
        /// </summary>
        public SelectMgr_Selection(int theModeIdx) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_0(theModeIdx), true) {
        }

        public SelectMgr_Selection() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_1(), true) {
        }

        /// <summary>
        /// Calls the native Destroy without touching the handle or the ownership flag, so Dispose
        /// still deletes the native object afterwards if this wrapper owns it.
        /// </summary>
        public void Destroy() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Destroy(swigCPtr);
        }

        /// <summary>
        /// theSensitive is passed as a Standard_Transient pointer; any error recorded during Add is
        /// rethrown.
        /// </summary>
        public void Add(SelectBasics.SelectBasics_SensitiveEntity theSensitive) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Add(swigCPtr, Standard.Standard_Transient.getCPtr(theSensitive));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Clear(swigCPtr);
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_IsEmpty(swigCPtr);
            return ret;
        }

        public int Mode() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Mode(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Init, More and Next take no position, so the cursor they share lives in the native
        /// object and is common to every user of this wrapper.
        /// </summary>
        public void Init() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Init(swigCPtr);
        }

        public bool More() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_More(swigCPtr);
            return ret;
        }

        public void Next() {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Next(swigCPtr);
        }

        /// <summary>
        /// The vector wrapper is created with ownership false, so disposing it leaves the native
        /// storage alone.
        /// </summary>
        public NCollection.NCollection_Vector_SelectMgr_SensitiveEntity Entities() {
            NCollection.NCollection_Vector_SelectMgr_SensitiveEntity ret = new NCollection.NCollection_Vector_SelectMgr_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Entities(swigCPtr), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Also non-owning, so disposing the result frees nothing.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity Sensitive() {
            SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity ret = new SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Sensitive(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// The native int is cast to SelectMgr_TypeOfUpdate without a check; a value with no named
        /// member still converts, as C# enum casts allow. The setter below casts the other way.
        /// </summary>
        public SelectMgr_TypeOfUpdate UpdateStatus() {
            SelectMgr_TypeOfUpdate ret = (SelectMgr_TypeOfUpdate)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_0(swigCPtr);
            return ret;
        }
        
        public void UpdateStatus(SelectMgr_TypeOfUpdate theStatus) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_1(swigCPtr, (int)theStatus);
        }

        /// <summary>
        /// BVH status is an opaque wrapper passed by pointer; BVHUpdateStatus returns a new owning
        /// wrapper on each call.
        /// </summary>
        public void UpdateBVHStatus(SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate theStatus) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateBVHStatus(swigCPtr, SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate.getCPtr(theStatus));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate BVHUpdateStatus() {
            SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate ret = new SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_BVHUpdateStatus(swigCPtr), true);
            return ret;
        }
        
        /// <summary>
        /// Same unchecked int-to-enum cast as UpdateStatus; SetSelectionState casts back to int.
        /// </summary>
        public SelectMgr_StateOfSelection GetSelectionState() {
            SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_GetSelectionState(swigCPtr);
            return ret;
        }
        
        public void SetSelectionState(SelectMgr_StateOfSelection theState) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSelectionState(swigCPtr, (int)theState);
        }

        public int Sensitivity() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Sensitivity(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// No bounds check here; any int, including zero or a negative value, reaches the native
        /// setter.
        /// </summary>
        public void SetSensitivity(int theNewSens) {
            SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSensitivity(swigCPtr, theNewSens);
        }

        public static new string get_type_name() {
            string ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_get_type_name();
            return ret;
        }

        /// <summary>
        /// Builds an owning wrapper for whatever pointer comes back, before rethrowing any pending
        /// error.
        /// </summary>
        public static new SelectMgr_Selection DownCast(Standard.Standard_Transient T) {
            SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
