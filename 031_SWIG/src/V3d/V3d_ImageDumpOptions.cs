/*
 * Holds dump settings such as width, height, buffer type, stereo mode, tile size and aspect
 * adjustment in a native struct reached through a handle. Each property reads or writes one native
 * field directly, and enum values are passed as their int codes. A wrapper either owns the native
 * struct and deletes it on Dispose or finalization, or borrows it and keeps a reference to the
 * parent object. The nested CRef lets callers choose between sharing that struct and taking a
 * separate copy.
 */
namespace V3d {
    using System;
    using System.Runtime.InteropServices;

    public class V3d_ImageDumpOptions : global::System.IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal V3d_ImageDumpOptions(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal V3d_ImageDumpOptions(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);

            // When C# owns the memory, then the parent is irrelevant. Set the parent as null.
            if (!cMemoryOwn)
            {
              swigParent = Parent;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static HandleRef getCPtr(V3d_ImageDumpOptions obj) {
            // A null wrapper maps to a zero handle, so passing null to a native call hands it a
            // null pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer reuses Dispose, which deletes only when owned, so a borrowed struct is
        /// left to its parent.
        /// </summary>
        ~V3d_ImageDumpOptions() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // Ownership is cleared before the delete and the handle is zeroed after it, so a
                // second Dispose does nothing.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_V3d_ImageDumpOptions(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public int Width {
            set {
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_Width_set(swigCPtr, value);
            } 
            get {
                int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_Width_get(swigCPtr);
                return ret;
            } 
        }

        public int Height {
            set {
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_Height_set(swigCPtr, value);
            } 
            get {
                int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_Height_get(swigCPtr);
                return ret;
            } 
        }

        public Graphic3d.Graphic3d_BufferType BufferType {
            set {
                // The enum is cast to int for the native setter and cast back in the getter, so an
                // int code with no named member comes back as an unnamed enum value.
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_BufferType_set(swigCPtr, (int)value);
            } 
            get {
                Graphic3d.Graphic3d_BufferType ret = (Graphic3d.Graphic3d_BufferType)SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_BufferType_get(swigCPtr);
                return ret;
            } 
        }

        public V3d_StereoDumpOptions StereoOptions {
            set {
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_StereoOptions_set(swigCPtr, (int)value);
            } 
            get {
                V3d_StereoDumpOptions ret = (V3d_StereoDumpOptions)SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_StereoOptions_get(swigCPtr);
                return ret;
            } 
        }

        public int TileSize {
            set {
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_TileSize_set(swigCPtr, value);
            } 
            get {
                int ret = SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_TileSize_get(swigCPtr);
                return ret;
            } 
        }

        public bool ToAdjustAspect {
            set {
                SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_ToAdjustAspect_set(swigCPtr, value);
            } 
            get {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_ToAdjustAspect_get(swigCPtr);
                return ret;
            } 
        }

        public V3d_ImageDumpOptions() : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_ImageDumpOptions(), true) {
        }

        public V3d_ImageDumpOptions MakeCopy() {
            // The returned wrapper owns the pointer from the native copy call and is disposed
            // independently of this one.
            return new V3d_ImageDumpOptions(SWIG.OCCwrapCSharpPINVOKE.V3d_ImageDumpOptions_MakeCopy(swigCPtr), true);
        }

        /// <summary>
        /// AsReference hands back the same wrapper, so changes made through it reach the shared
        /// native struct; AsCopy goes through MakeCopy. With a null Ptr, AsCopy throws
        /// NullReferenceException while AsReference returns null.
        /// </summary>
        public struct CRef {
            public V3d_ImageDumpOptions Ptr;
            public CRef(V3d_ImageDumpOptions ptr) {
                this.Ptr = ptr;
            }
            public V3d_ImageDumpOptions AsReference() {
                return Ptr;
            }
            public V3d_ImageDumpOptions AsCopy() {
                return Ptr.MakeCopy();
            }
        }

    }
}
