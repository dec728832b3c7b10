/*
 * Wraps a native presentation object and gives access to its Prs3d presentation, its manager and
 * an update flag through the same pointer-forwarding pattern as PrsMgr_PresentableObject. Unlike
 * that class, its Dispose deletes the native object when the wrapper owns it.
 */
namespace PrsMgr {
    using Standard;
    using System;

    public class PrsMgr_Presentation : MMgt.MMgt_TShared {
        internal PrsMgr_Presentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        // Ownership is cleared before the delete call, so a repeated Dispose
                        // cannot delete the same native object twice.
                        SWIG.OCCwrapCSharpPINVOKE.delete_PrsMgr_Presentation(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public Prs3d.Prs3d_Presentation Presentation() {
            return new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Presentation(swigCPtr), true);
        }

        public PrsMgr_PresentationManager PresentationManager() {
            // Each call builds a fresh owning wrapper, so two calls yield two distinct managed
            // objects.
            return new PrsMgr_PresentationManager(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_PresentationManager(swigCPtr), true);
        }

        public void SetUpdateStatus(bool theStat) {
            SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_SetUpdateStatus(swigCPtr, theStat);
        }

        public bool MustBeUpdated() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_MustBeUpdated(swigCPtr);
        }

        public static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_get_type_name();
        }

        public static new PrsMgr_Presentation DownCast(Standard_Transient T)
        {
          // The pending check runs after the wrapper is built, so a native error still throws
          // before ret is returned.
          PrsMgr_Presentation ret = new PrsMgr_Presentation(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DownCast(Standard_Transient.getCPtr(T)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
