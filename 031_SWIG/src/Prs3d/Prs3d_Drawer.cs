/*
 * Exposes a native set of drawing attributes to C# through SWIG-generated P/Invoke calls. Each
 * public method passes the inherited native pointer swigCPtr and its converted arguments to a
 * matching entry in SWIG.OCCwrapCSharpPINVOKE. The class keeps no state of its own, so every
 * answer comes from the native object. Enums cross as int, proxy arguments as the pointer from
 * getCPtr, and returned native objects come back wrapped in new C# proxies. Calls that pass object
 * pointers, except SetColor, then check SWIGPendingException. Dispose zeroes swigCPtr, so it must
 * be the last call made on an instance.
 */
namespace Prs3d {
    #pragma warning disable 1591

    /// <summary>
    /// Wraps one native object. swigCPtr and swigCMemOwn are not declared here, so they come from
    /// the MMgt.MMgt_TShared base chain, whose constructor receives the pointer and ownership flag
    /// passed up below.
    /// </summary>
    public class Prs3d_Drawer : MMgt.MMgt_TShared {
        /// <summary>
        /// Adopts an existing native pointer without allocating anything. With cMemoryOwn true,
        /// this proxy deletes the native object in Dispose; with false, it only forgets the pointer
        /// and leaves deletion to another owner. Link and DownCast use this constructor with true.
        /// </summary>
        internal Prs3d_Drawer(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Releases the native object at most once. The lock on this keeps two threads from both
        /// seeing swigCMemOwn true and each calling delete_Prs3d_Drawer on the same pointer.
        /// </summary>
        public override void Dispose() {
            lock(this) {
            // A zero handle means an earlier Dispose already ran, so the release step is skipped;
            // SuppressFinalize and the base Dispose still run again.
            if(swigCPtr.Handle != System.IntPtr.Zero) {
              if(swigCMemOwn) {
                // The flag is cleared before the native delete. If the delete throws, a later
                // Dispose sees the flag false and does not try to delete the same pointer a second
                // time.
                swigCMemOwn = false;
                SWIG.OCCwrapCSharpPINVOKE.delete_Prs3d_Drawer(swigCPtr);
              }
              // Replacing the handle with a null-target HandleRef at IntPtr.Zero is what sends a
              // repeat Dispose down the skip path above. This runs for owned and non-owned proxies
              // alike.
              swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
            }
            // The native object is now released or was never owned here, so the garbage collector
            // is told not to run this object's finalizer.
            System.GC.SuppressFinalize(this);
            // Chains to the base wrapper's Dispose while still holding the lock, after this level
            // has zeroed its pointer.
            base.Dispose();
            }
        }

        /// <summary>
        /// Allocates a fresh native drawer through new_Prs3d_Drawer and passes true, so this proxy
        /// owns it and Dispose will delete it.
        /// </summary>
        public Prs3d_Drawer() : this(SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_Drawer(), true) {
        }

        /// <summary>
        /// The enum travels as its underlying int. TypeOfDeflection casts the returned int back, so
        /// a value set here round-trips unchanged through the pair.
        /// </summary>
        public void SetTypeOfDeflection(Aspect.Aspect_TypeOfDeflection theTypeOfDeflection) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTypeOfDeflection(swigCPtr, (int)theTypeOfDeflection);
        }

        /// <summary>
        /// A C# enum cast accepts any int, so a number that matches no named member of
        /// Aspect_TypeOfDeflection still comes back without an exception.
        /// </summary>
        public Aspect.Aspect_TypeOfDeflection TypeOfDeflection() {
            return (Aspect.Aspect_TypeOfDeflection)SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOfDeflection(swigCPtr);
        }

        /// <summary>
        /// Like every HasOwn method here, this only relays the native bool for its attribute.
        /// Nothing is cached in C#, so the result follows the native object as soon as it changes.
        /// </summary>
        public bool HasOwnTypeOfDeflection() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTypeOfDeflection(swigCPtr);
        }

        /// <summary>
        /// The double is passed by value with no range check in C#, so zero, negative or NaN values
        /// all reach native code unchanged.
        /// </summary>
        public void SetMaximalChordialDeviation(double theChordialDeviation) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetMaximalChordialDeviation(swigCPtr, theChordialDeviation);
        }

        public double MaximalChordialDeviation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalChordialDeviation(swigCPtr);
        }

        public bool HasOwnMaximalChordialDeviation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnMaximalChordialDeviation(swigCPtr);
        }

        /// <summary>
        /// The argument is an opaque SWIGTYPE_p_ wrapper: getCPtr extracts its raw handle, and the
        /// native glue receives that pointer rather than a value. Native code cannot throw across
        /// P/Invoke, so the glue parks any error in SWIGPendingException, and the next line
        /// rethrows it in C#.
        /// </summary>
        public void SetTypeOfHLR(SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR theTypeOfHLR) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTypeOfHLR(swigCPtr, SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR.getCPtr(theTypeOfHLR));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call builds a new opaque wrapper marked as owner, so every returned object is
        /// separately responsible for the native memory it points to.
        /// </summary>
        public SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR TypeOfHLR() {
            return new SWIG.SWIGTYPE_p_Prs3d_TypeOfHLR(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOfHLR(swigCPtr), true);
        }

        public bool HasOwnTypeOfHLR() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTypeOfHLR(swigCPtr);
        }

        /// <summary>
        /// Forwarded by value like the other doubles in this class; C# applies no limit, so any
        /// bound is up to the native implementation.
        /// </summary>
        public void SetMaximalParameterValue(double theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetMaximalParameterValue(swigCPtr, theValue);
        }

        public double MaximalParameterValue() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalParameterValue(swigCPtr);
        }

        public bool HasOwnMaximalParameterValue() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnMaximalParameterValue(swigCPtr);
        }

        /// <summary>
        /// The bool is marshalled by P/Invoke and forwarded unchanged. IsoOnPlane and
        /// HasOwnIsoOnPlane read back the native result.
        /// </summary>
        public void SetIsoOnPlane(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetIsoOnPlane(swigCPtr, theIsEnabled);
        }

        public bool IsoOnPlane() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsoOnPlane(swigCPtr);
        }

        public bool HasOwnIsoOnPlane() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsoOnPlane(swigCPtr);
        }

        /// <summary>
        /// This getter is declared ahead of its setter SetIsoOnTriangulation. Declaration order has
        /// no effect, since each method is an independent native call.
        /// </summary>
        public bool IsoOnTriangulation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsoOnTriangulation(swigCPtr);
        }

        public bool HasOwnIsoOnTriangulation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsoOnTriangulation(swigCPtr);
        }

        public void SetIsoOnTriangulation(bool theToEnable) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetIsoOnTriangulation(swigCPtr, theToEnable);
        }

        /// <summary>
        /// The int is forwarded as is. Zero or negative counts are not rejected here, so any limit
        /// is left to the native implementation.
        /// </summary>
        public void SetDiscretisation(int theValue) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDiscretisation(swigCPtr, theValue);
        }

        public int Discretisation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Discretisation(swigCPtr);
        }

        public bool HasOwnDiscretisation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDiscretisation(swigCPtr);
        }

        /// <summary>
        /// This is the overload with a value and maps to the __SWIG_0 entry; the parameterless
        /// SetDeviationCoefficient below maps to __SWIG_1. SWIG numbers native overloads this way
        /// because each P/Invoke entry name must be unique.
        /// </summary>
        public void SetDeviationCoefficient(double theCoefficient) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationCoefficient__SWIG_0(swigCPtr, theCoefficient);
        }

        public double DeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationCoefficient(swigCPtr);
        }

        /// <summary>
        /// Passes no value, so whatever this sets is decided by the native __SWIG_1 overload, not
        /// by C#.
        /// </summary>
        public void SetDeviationCoefficient() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationCoefficient__SWIG_1(swigCPtr);
        }

        public bool HasOwnDeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDeviationCoefficient(swigCPtr);
        }

        /// <summary>
        /// Reads a value distinct from DeviationCoefficient. This class offers
        /// UpdatePreviousDeviationCoefficient for the plain coefficient, but no Update method for
        /// PreviousHLRDeviationCoefficient.
        /// </summary>
        public double PreviousDeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousDeviationCoefficient(swigCPtr);
        }

        /// <summary>
        /// Takes no arguments, so only state already held by the native object is involved; no
        /// pending-exception check follows.
        /// </summary>
        public void UpdatePreviousDeviationCoefficient() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UpdatePreviousDeviationCoefficient(swigCPtr);
        }

        /// <summary>
        /// Uses the same __SWIG_0 and __SWIG_1 overload split as SetDeviationCoefficient, here for
        /// the HLR coefficient.
        /// </summary>
        public void SetHLRDeviationCoefficient(double theCoefficient) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRDeviationCoefficient__SWIG_0(swigCPtr, theCoefficient);
        }

        public double HLRDeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HLRDeviationCoefficient(swigCPtr);
        }

        public void SetHLRDeviationCoefficient() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRDeviationCoefficient__SWIG_1(swigCPtr);
        }

        public bool HasOwnHLRDeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHLRDeviationCoefficient(swigCPtr);
        }

        public double PreviousHLRDeviationCoefficient() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousHLRDeviationCoefficient(swigCPtr);
        }

        /// <summary>
        /// The angle overload pair is split again into __SWIG_0 with a value and __SWIG_1 without.
        /// The double is passed with no unit conversion in C#.
        /// </summary>
        public void SetDeviationAngle(double theAngle) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationAngle__SWIG_0(swigCPtr, theAngle);
        }

        public double DeviationAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationAngle(swigCPtr);
        }

        public void SetDeviationAngle() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationAngle__SWIG_1(swigCPtr);
        }

        public bool HasOwnDeviationAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDeviationAngle(swigCPtr);
        }

        public double PreviousDeviationAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousDeviationAngle(swigCPtr);
        }

        /// <summary>
        /// Takes no arguments. The HLR angle has a Previous getter below but no counterpart Update
        /// method in this class.
        /// </summary>
        public void UpdatePreviousDeviationAngle() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UpdatePreviousDeviationAngle(swigCPtr);
        }

        /// <summary>
        /// The setter and getter here are named SetHLRAngle and HLRAngle, while the flag query is
        /// HasOwnHLRDeviationAngle, so a search by one name misses the others.
        /// </summary>
        public void SetHLRAngle(double theAngle) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRAngle__SWIG_0(swigCPtr, theAngle);
        }

        public double HLRAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HLRAngle(swigCPtr);
        }

        public void SetHLRAngle() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRAngle__SWIG_1(swigCPtr);
        }

        public bool HasOwnHLRDeviationAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHLRDeviationAngle(swigCPtr);
        }

        public double PreviousHLRDeviationAngle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PreviousHLRDeviationAngle(swigCPtr);
        }

        /// <summary>
        /// Passes the color's native pointer from Quantity_Color.getCPtr. Unlike the other setters
        /// that take object arguments, this call is not followed by a pending-exception check.
        /// </summary>
        public void SetColor(Quantity.Quantity_Color theColor) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
        }

        /// <summary>
        /// The bool is forwarded unchanged. IsAutoTriangulation and HasOwnIsAutoTriangulation below
        /// read the native state back.
        /// </summary>
        public void SetAutoTriangulation(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetAutoTriangulation(swigCPtr, theIsEnabled);
        }

        public bool IsAutoTriangulation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsAutoTriangulation(swigCPtr);
        }

        public bool HasOwnIsAutoTriangulation() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnIsAutoTriangulation(swigCPtr);
        }

        /// <summary>
        /// Each call wraps the returned pointer in a new Prs3d_IsoAspect marked as owner. Two calls
        /// therefore give two distinct C# proxies, and each must be disposed separately.
        /// </summary>
        public Prs3d_IsoAspect UIsoAspect() {
            return new Prs3d_IsoAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UIsoAspect(swigCPtr), true);
        }

        public void SetUIsoAspect(Prs3d_IsoAspect theAspect) {
            // The aspect is converted with Standard.Standard_Transient.getCPtr, the base-class
            // accessor, so the pointer of any proxy derived from Standard_Transient can be passed.
            // The pending check then rethrows any queued native error.
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUIsoAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnUIsoAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUIsoAspect(swigCPtr);
        }

        /// <summary>
        /// This is the V counterpart of UIsoAspect, with the same wrapping and ownership.
        /// </summary>
        public Prs3d_IsoAspect VIsoAspect() {
            return new Prs3d_IsoAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VIsoAspect(swigCPtr), true);
        }

        public void SetVIsoAspect(Prs3d_IsoAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVIsoAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnVIsoAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVIsoAspect(swigCPtr);
        }

        /// <summary>
        /// Prs3d_LineAspect is shared by the wire, line, seen-line, hidden-line, vector, section
        /// and three boundary accessors. Each returns its own new owning proxy.
        /// </summary>
        public Prs3d_LineAspect WireAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireAspect(swigCPtr), true);
        }

        public void SetWireAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetWireAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnWireAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnWireAspect(swigCPtr);
        }

        /// <summary>
        /// The draw flag and the wire aspect are set through separate native calls, and each has
        /// its own HasOwn query.
        /// </summary>
        public void SetWireDraw(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetWireDraw(swigCPtr, theIsEnabled);
        }

        public bool WireDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireDraw(swigCPtr);
        }

        public bool HasOwnWireDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnWireDraw(swigCPtr);
        }

        /// <summary>
        /// Returns a new owning Prs3d_PointAspect proxy on every call. SetPointAspect below passes
        /// the pointer through the Standard_Transient accessor.
        /// </summary>
        public Prs3d_PointAspect PointAspect() {
            return new Prs3d_PointAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PointAspect(swigCPtr), true);
        }

        public void SetPointAspect(Prs3d_PointAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetPointAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnPointAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnPointAspect(swigCPtr);
        }

        public Prs3d_LineAspect LineAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineAspect(swigCPtr), true);
        }

        public void SetLineAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetLineAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnLineAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnLineAspect(swigCPtr);
        }

        public Prs3d_TextAspect TextAspect() {
            return new Prs3d_TextAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TextAspect(swigCPtr), true);
        }

        public void SetTextAspect(Prs3d_TextAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetTextAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnTextAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnTextAspect(swigCPtr);
        }

        /// <summary>
        /// The shading aspect follows the same pattern: a new owning proxy from the getter, and a
        /// setter that checks for a pending native exception.
        /// </summary>
        public Prs3d_ShadingAspect ShadingAspect() {
            return new Prs3d_ShadingAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ShadingAspect(swigCPtr), true);
        }

        public void SetShadingAspect(Prs3d_ShadingAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShadingAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnShadingAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnShadingAspect(swigCPtr);
        }

        public Prs3d_LineAspect SeenLineAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SeenLineAspect(swigCPtr), true);
        }

        public void SetSeenLineAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetSeenLineAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnSeenLineAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnSeenLineAspect(swigCPtr);
        }

        public Prs3d_PlaneAspect PlaneAspect() {
            return new Prs3d_PlaneAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PlaneAspect(swigCPtr), true);
        }

        public void SetPlaneAspect(Prs3d_PlaneAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetPlaneAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnPlaneAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnPlaneAspect(swigCPtr);
        }

        /// <summary>
        /// Returns a new owning Prs3d_ArrowAspect proxy. The separate LineArrowDraw flag below has
        /// its own setter and HasOwn query.
        /// </summary>
        public Prs3d_ArrowAspect ArrowAspect() {
            return new Prs3d_ArrowAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ArrowAspect(swigCPtr), true);
        }

        public void SetArrowAspect(Prs3d_ArrowAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetArrowAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnArrowAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnArrowAspect(swigCPtr);
        }

        public void SetLineArrowDraw(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetLineArrowDraw(swigCPtr, theIsEnabled);
        }

        public bool LineArrowDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineArrowDraw(swigCPtr);
        }

        public bool HasOwnLineArrowDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnLineArrowDraw(swigCPtr);
        }

        /// <summary>
        /// The hidden-line aspect is stored and queried apart from DrawHiddenLine, which is toggled
        /// by the calls further down.
        /// </summary>
        public Prs3d_LineAspect HiddenLineAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HiddenLineAspect(swigCPtr), true);
        }

        public void SetHiddenLineAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHiddenLineAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnHiddenLineAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHiddenLineAspect(swigCPtr);
        }

        /// <summary>
        /// Hidden-line drawing is switched by two argument-free calls, EnableDrawHiddenLine and
        /// DisableDrawHiddenLine, rather than by a bool setter. This getter reports the resulting
        /// native state.
        /// </summary>
        public bool DrawHiddenLine() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DrawHiddenLine(swigCPtr);
        }

        public void EnableDrawHiddenLine() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_EnableDrawHiddenLine(swigCPtr);
        }

        public void DisableDrawHiddenLine() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DisableDrawHiddenLine(swigCPtr);
        }

        public bool HasOwnDrawHiddenLine() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDrawHiddenLine(swigCPtr);
        }

        public Prs3d_LineAspect VectorAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VectorAspect(swigCPtr), true);
        }

        public void SetVectorAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVectorAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnVectorAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVectorAspect(swigCPtr);
        }

        /// <summary>
        /// The mode crosses as an opaque pointer from getCPtr, not as an int. VertexDrawMode below
        /// returns a new owning wrapper on each call.
        /// </summary>
        public void SetVertexDrawMode(SWIG.SWIGTYPE_p_Prs3d_VertexDrawMode theMode) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetVertexDrawMode(swigCPtr, SWIG.SWIGTYPE_p_Prs3d_VertexDrawMode.getCPtr(theMode));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_Prs3d_VertexDrawMode VertexDrawMode() {
            return new SWIG.SWIGTYPE_p_Prs3d_VertexDrawMode(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VertexDrawMode(swigCPtr), true);
        }

        public bool HasOwnVertexDrawMode() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnVertexDrawMode(swigCPtr);
        }

        /// <summary>
        /// Returns a new owning Prs3d_DatumAspect proxy. SetDatumAspect passes its pointer through
        /// Standard_Transient.getCPtr and rethrows pending native errors.
        /// </summary>
        public Prs3d_DatumAspect DatumAspect() {
            return new Prs3d_DatumAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DatumAspect(swigCPtr), true);
        }

        public void SetDatumAspect(Prs3d_DatumAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDatumAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnDatumAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDatumAspect(swigCPtr);
        }

        public Prs3d_LineAspect SectionAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SectionAspect(swigCPtr), true);
        }

        public void SetSectionAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetSectionAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnSectionAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnSectionAspect(swigCPtr);
        }

        /// <summary>
        /// For the three boundary aspects, the setter is declared before the getter. The wrapping
        /// and ownership match the other line aspects.
        /// </summary>
        public void SetFreeBoundaryAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFreeBoundaryAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Prs3d_LineAspect FreeBoundaryAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryAspect(swigCPtr), true);
        }

        public bool HasOwnFreeBoundaryAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFreeBoundaryAspect(swigCPtr);
        }

        /// <summary>
        /// Each boundary kind pairs an aspect with a separate draw flag and separate HasOwn queries
        /// for both.
        /// </summary>
        public void SetFreeBoundaryDraw(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFreeBoundaryDraw(swigCPtr, theIsEnabled);
        }

        public bool FreeBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryDraw(swigCPtr);
        }

        public bool HasOwnFreeBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFreeBoundaryDraw(swigCPtr);
        }

        public void SetUnFreeBoundaryAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUnFreeBoundaryAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Prs3d_LineAspect UnFreeBoundaryAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryAspect(swigCPtr), true);
        }

        public bool HasOwnUnFreeBoundaryAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUnFreeBoundaryAspect(swigCPtr);
        }

        public void SetUnFreeBoundaryDraw(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetUnFreeBoundaryDraw(swigCPtr, theIsEnabled);
        }

        public bool UnFreeBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryDraw(swigCPtr);
        }

        public bool HasOwnUnFreeBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnUnFreeBoundaryDraw(swigCPtr);
        }

        public void SetFaceBoundaryAspect(Prs3d_LineAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFaceBoundaryAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Prs3d_LineAspect FaceBoundaryAspect() {
            return new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FaceBoundaryAspect(swigCPtr), true);
        }

        public bool HasOwnFaceBoundaryAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFaceBoundaryAspect(swigCPtr);
        }

        public void SetFaceBoundaryDraw(bool theIsEnabled) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetFaceBoundaryDraw(swigCPtr, theIsEnabled);
        }

        public bool FaceBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FaceBoundaryDraw(swigCPtr);
        }

        public bool HasOwnFaceBoundaryDraw() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnFaceBoundaryDraw(swigCPtr);
        }

        /// <summary>
        /// Unlike every other getter here, the returned wrapper is built with false, so disposing
        /// it never deletes the native object it points to. Responsibility for that memory stays
        /// with native code.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect DimensionAspect() {
            return new SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimensionAspect(swigCPtr), false);
        }

        /// <summary>
        /// The raw pointer of the handle wrapper is passed, and the pending check then rethrows any
        /// queued native error.
        /// </summary>
        public void SetDimensionAspect(SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimensionAspect(swigCPtr, SWIG.SWIGTYPE_p_Handle_Prs3d_DimensionAspect.getCPtr(theAspect));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnDimensionAspect() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimensionAspect(swigCPtr);
        }

        /// <summary>
        /// The units are passed as the pointer of a native TCollection_AsciiString, not as a .NET
        /// string. Any queued native error is rethrown on the next line.
        /// </summary>
        public void SetDimLengthModelUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimLengthModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDimAngleModelUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimAngleModelUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owning TCollection_AsciiString proxy on each call. Length and angle units,
        /// in both model and display form, each have their own getter, setter and HasOwn query.
        /// </summary>
        public TCollection.TCollection_AsciiString DimLengthModelUnits() {
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimLengthModelUnits(swigCPtr), true);
        }

        public TCollection.TCollection_AsciiString DimAngleModelUnits() {
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimAngleModelUnits(swigCPtr), true);
        }

        public bool HasOwnDimLengthModelUnits() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimLengthModelUnits(swigCPtr);
        }

        public bool HasOwnDimAngleModelUnits() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimAngleModelUnits(swigCPtr);
        }

        /// <summary>
        /// The display-unit setters mirror the model-unit ones and likewise rethrow queued native
        /// errors.
        /// </summary>
        public void SetDimLengthDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimLengthDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetDimAngleDisplayUnits(TCollection.TCollection_AsciiString theUnits) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDimAngleDisplayUnits(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theUnits));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_AsciiString DimLengthDisplayUnits() {
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimLengthDisplayUnits(swigCPtr), true);
        }

        public TCollection.TCollection_AsciiString DimAngleDisplayUnits() {
            return new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DimAngleDisplayUnits(swigCPtr), true);
        }

        public bool HasOwnDimLengthDisplayUnits() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimLengthDisplayUnits(swigCPtr);
        }

        public bool HasOwnDimAngleDisplayUnits() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnDimAngleDisplayUnits(swigCPtr);
        }

        /// <summary>
        /// HasOwnHighlightStyle is declared before its getter and setter and, as elsewhere, only
        /// relays the native bool.
        /// </summary>
        public bool HasOwnHighlightStyle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnHighlightStyle(swigCPtr);
        }

        /// <summary>
        /// Highlight and selection styles share Graphic3d_HighlightStyle, and each getter returns a
        /// new owning proxy.
        /// </summary>
        public Graphic3d.Graphic3d_HighlightStyle HighlightStyle() {
            return new Graphic3d.Graphic3d_HighlightStyle(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HighlightStyle(swigCPtr), true);
        }

        /// <summary>
        /// The style is passed through Standard_Transient.getCPtr, so any derived proxy's pointer
        /// is accepted.
        /// </summary>
        public void SetHighlightStyle(Graphic3d.Graphic3d_HighlightStyle theStyle) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHighlightStyle(swigCPtr, Standard.Standard_Transient.getCPtr(theStyle));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOwnSelectionStyle() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasOwnSelectionStyle(swigCPtr);
        }

        public Graphic3d.Graphic3d_HighlightStyle SelectionStyle() {
            return new Graphic3d.Graphic3d_HighlightStyle(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SelectionStyle(swigCPtr), true);
        }

        public void SetSelectionStyle(Graphic3d.Graphic3d_HighlightStyle theStyle) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetSelectionStyle(swigCPtr, Standard.Standard_Transient.getCPtr(theStyle));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The argument count picks the overload: Link() with no argument reads via __SWIG_0, and
        /// Link(Prs3d_Drawer) writes via __SWIG_1. The returned pointer is wrapped in a new owning
        /// drawer whatever comes back; HasLink is the separate query for whether a link is set.
        /// </summary>
        public Prs3d_Drawer Link() {
            return new Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Link__SWIG_0(swigCPtr), true);
        }

        public bool HasLink() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HasLink(swigCPtr);
        }

        /// <summary>
        /// Passes the other drawer's pointer through Standard_Transient.getCPtr, then rethrows any
        /// pending native exception.
        /// </summary>
        public void Link(Prs3d_Drawer theDrawer) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Link__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes no arguments: which attributes count as local is decided natively, and no
        /// pending-exception check follows.
        /// </summary>
        public void ClearLocalAttributes() {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ClearLocalAttributes(swigCPtr);
        }

        /// <summary>
        /// The three-argument form forwards theToOverrideDefaults to __SWIG_0. The group-aspect
        /// enum crosses as int, and the program crosses as the raw pointer of its handle wrapper.
        /// </summary>
        public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram, Graphic3d.Graphic3d_GroupAspect theAspect, bool theToOverrideDefaults) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShaderProgram__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram), (int)theAspect, theToOverrideDefaults);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The two-argument form maps to __SWIG_1 and passes no override flag, which leaves that
        /// choice to the native overload.
        /// </summary>
        public void SetShaderProgram(SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram theProgram, Graphic3d.Graphic3d_GroupAspect theAspect) {
            SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetShaderProgram__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_ShaderProgram.getCPtr(theProgram), (int)theAspect);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared new to hide the inherited static method of the same name. Being static, it
        /// needs no instance and no swigCPtr; the string is marshalled from the native call.
        /// </summary>
        new public static string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_get_type_name();
        }

        /// <summary>
        /// Accepts the pointer of any Standard_Transient proxy, passes it to the native cast, and
        /// wraps whatever pointer comes back in a new owning Prs3d_Drawer.
        /// </summary>
        new public static Prs3d_Drawer DownCast(Standard.Standard_Transient T) {
            Prs3d_Drawer ret = new Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            // Runs after ret is built, so when a native exception is pending, the new proxy is
            // dropped without being returned and the exception propagates instead.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }


    #pragma warning restore 1591
}
