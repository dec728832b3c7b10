/*
 * Holds library-wide helpers that are not members of any wrapped class. The two GUID size
 * constants are read from native code once, during type initialization. Each HashCode overload
 * forwards its object and upper bound to a native hash routine chosen by the argument type.
 */
namespace SWIG {
    public class OCCwrapCSharp {
        /// <summary>
        /// Static readonly initializers run on first use of this class. If the native library
        /// cannot be loaded, that first use fails with a type-initialization error.
        /// </summary>
        public static readonly int Standard_GUID_SIZE = OCCwrapCSharpPINVOKE.Standard_GUID_SIZE_get();
        public static readonly int Standard_GUID_SIZE_ALLOC = OCCwrapCSharpPINVOKE.Standard_GUID_SIZE_ALLOC_get();

        public OCCwrapCSharp() {
        }

        /// <summary>
        /// Passes the object's native pointer and theUpper to native code. Null becomes a null
        /// pointer through getCPtr.
        /// </summary>
        public static int HashCode(Standard.Standard_Transient theObject, int theUpper) {
            int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_0(Standard.Standard_Transient.getCPtr(theObject), theUpper);
            return ret;
        }

        public static int HashCode(TCollection.TCollection_ExtendedString theString, int theUpper) {
            int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_1(TCollection.TCollection_ExtendedString.getCPtr(theString), theUpper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static int HashCode(TopLoc.TopLoc_Location me, int Upper) {
            int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_2(TopLoc.TopLoc_Location.getCPtr(me), Upper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hashes a shape natively against Upper and rethrows any native error before returning.
        /// </summary>
        public static int HashCode(TopoDS.TopoDS_Shape me, int Upper) {
            int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(me), Upper);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
