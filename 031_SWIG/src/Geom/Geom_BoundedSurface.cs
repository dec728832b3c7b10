/*
 * Wraps a native bounded surface and gives it the same owned-pointer disposal and static downcast
 * pattern as the other wrappers.
 */
namespace Geom {
    
    public class Geom_BoundedSurface : Geom_Surface {
        internal Geom_BoundedSurface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Deletes only when owned, clearing the flag before the native delete. It then zeroes the
        /// handle and calls base disposal inside the lock.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BoundedSurface(swigCPtr);
                  }
                  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        
        public static string get_type_name() {
          return SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_get_type_name();
        }

        
        /// <summary>
        /// Wraps the native cast result as an owner without a zero test, then rethrows any pending
        /// native exception.
        /// </summary>
        public static Geom_BoundedSurface DownCast(Standard.Standard_Transient T) {
          Geom_BoundedSurface ret = new Geom_BoundedSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
