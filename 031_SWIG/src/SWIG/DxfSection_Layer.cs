/*
 * Exposes a native object to C# through the swigCPtr handle kept by the DxfSection_TabEntry base.
 * Every accessor is a direct call into OCCwrapCSharpPINVOKE and stores nothing on the managed
 * side. Integer values pass through with no check afterward. The two string values travel as
 * TCollection_HAsciiString wrappers, and their setters check for a pending native exception.
 * Whether Dispose deletes the native object depends on the ownership flag given at construction.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
    public class DxfSection_Layer : DxfSection_TabEntry {
        /// <summary>
        /// Stores a given native pointer. It deletes that pointer on Dispose only if cMemoryOwn is
        /// true.
        /// </summary>
        internal DxfSection_Layer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        // Runs only when this wrapper owns the object. A non-owning wrapper just
                        // drops its handle and leaves the native object alone.
                        OCCwrapCSharpPINVOKE.delete_DxfSection_Layer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Disposal is finished by hand, so the finalizer is suppressed before the base
                // Dispose runs on the already zeroed handle.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Allocates a new native object and claims ownership, so Dispose on this wrapper will
        /// delete it.
        /// </summary>
        public DxfSection_Layer() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Layer(), true) {
        }
        
        public TCollection.TCollection_HAsciiString GetName() {
          TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Layer_GetName(swigCPtr), true);
          return ret;
        }

        public void SetName(TCollection.TCollection_HAsciiString aName) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetFlag() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_GetFlag(swigCPtr);
          return ret;
        }

        public void SetFlag(int aFlag) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetFlag(swigCPtr, aFlag);
        }

        public int GetColor() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_GetColor(swigCPtr);
          return ret;
        }

        public void SetColor(int aColor) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetColor(swigCPtr, aColor);
        }

        public TCollection.TCollection_HAsciiString GetLineType() {
          // Returns a freshly built owning wrapper on each call rather than a cached one, so
          // callers may dispose it independently.
          TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Layer_GetLineType(swigCPtr), true);
          return ret;
        }

        public void SetLineType(TCollection.TCollection_HAsciiString aLineType) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetLineType(swigCPtr, Standard.Standard_Transient.getCPtr(aLineType));
          // A native failure during the set surfaces here as a C# exception, after the call has
          // already returned.
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetPlottingFlag() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_GetPlottingFlag(swigCPtr);
          return ret;
        }

        public void SetPlottingFlag(int aPlottingFlag) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetPlottingFlag(swigCPtr, aPlottingFlag);
        }

        public int GetLineWeight() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_GetLineWeight(swigCPtr);
          return ret;
        }

        public void SetLineWeight(int aLineWeight) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetLineWeight(swigCPtr, aLineWeight);
        }

        public int GetHard() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_GetHard(swigCPtr);
          return ret;
        }

        public void SetHard(int aHard) {
          OCCwrapCSharpPINVOKE.DxfSection_Layer_SetHard(swigCPtr, aHard);
        }

        public static string get_type_name() {
          // Static, so no instance handle is involved.
          string ret = OCCwrapCSharpPINVOKE.DxfSection_Layer_get_type_name();
          return ret;
        }

        public static DxfSection_Layer DownCast(Standard.Standard_Transient T) {
          // Wraps whatever pointer comes back from the native cast with ownership true, using T's
          // handle from Standard_Transient.getCPtr.
          DxfSection_Layer ret = new DxfSection_Layer(OCCwrapCSharpPINVOKE.DxfSection_Layer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    }
}
