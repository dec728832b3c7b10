/*
 * Wraps a native bounded curve with an owned-or-borrowed pointer and lock-guarded disposal, and
 * exposes its start and end points plus a static downcast from a transient.
 */
namespace Geom {
    
    public class Geom_BoundedCurve : Geom_Curve {
        internal Geom_BoundedCurve(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Deletes the native curve only when owned, clearing the flag first and then zeroing the
        /// handle. Base disposal runs afterwards, all under one lock.
        /// </summary>
        public override void Dispose() {
            lock (this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                  if (swigCMemOwn) {
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BoundedCurve(swigCPtr);
                  }
                  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        
        /// <summary>
        /// Each call returns a new owning gp_Pnt wrapper; StartPoint below works the same way.
        /// </summary>
        public virtual gp.gp_Pnt EndPoint() {
          gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedCurve_EndPoint(swigCPtr), true);
          return ret;
        }

        
        public virtual gp.gp_Pnt StartPoint() {
          gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedCurve_StartPoint(swigCPtr), true);
          return ret;
        }

        
        public static string get_type_name() {
          return SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedCurve_get_type_name();
        }

        
        /// <summary>
        /// The native result is wrapped as an owner whatever its value, and a pending native
        /// exception is rethrown after that.
        /// </summary>
        public static Geom_BoundedCurve DownCast(Standard.Standard_Transient T) {
          Geom_BoundedCurve ret = new Geom_BoundedCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
