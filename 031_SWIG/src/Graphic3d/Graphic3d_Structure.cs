/*
 * Wraps a native 3D display structure for managed callers: each method forwards swigCPtr, the
 * handle to the native object, to a matching entry point in SWIG.OCCwrapCSharpPINVOKE and converts
 * the result back into a managed value or wrapper. Every call that passes another wrapper's
 * pointer checks SWIGPendingException afterwards and rethrows any exception the native side
 * recorded. Returned structures, groups, boxes and transformations are wrapped as owned, while
 * several handle-typed results are wrapped without ownership. Connect and the Graphic* calls link
 * structures into networks that Ancestors, Descendants and Network report by filling
 * caller-supplied native maps. Dispose releases the native object only when this wrapper owns it.
 */
namespace Graphic3d {
    /** The structures class. A structure is an object
        which is displayed in a view.
      */
    public class Graphic3d_Structure : MMgt.MMgt_TShared {
        /// <summary>
        /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it, so
        /// true must only be passed for a pointer nothing else will delete. The two public
        /// constructors, the structure-returning Compute overloads and DownCast all come through
        /// here with true.
        /// </summary>
        internal Graphic3d_Structure(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Tears down in a fixed order: native delete if owned, then handle reset, then finalizer
        /// suppression, then the base class cleanup.
        /// </summary>
        public override void Dispose() {
            // Locking on the instance makes concurrent Dispose calls run one after another, so the
            // second caller sees the zeroed handle and skips the native delete.
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete call, so even if the
                        // delete throws, a repeated Dispose cannot reach the delete a second time.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Structure(swigCPtr);
                    }
                    // A zero handle makes any later Dispose skip the native work; other methods
                    // called afterwards pass this zero handle to native code.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // The finalizer is suppressed because the native resource has already been dealt
                // with here.
                System.GC.SuppressFinalize(this);
                // Base cleanup runs last and still inside the lock, after this class has released
                // its own native pointer.
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates a new native structure for theManager and owns it. The pending-exception check
        /// runs after the wrapper exists, so a native failure surfaces as an exception from this
        /// constructor.
        /// </summary>
        public Graphic3d_Structure(Graphic3d_StructureManager theManager) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_0(Standard.Standard_Transient.getCPtr(theManager)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the single-argument constructor, but thePrs, a second structure, is handed to
        /// the native constructor as well.
        /// </summary>
        public Graphic3d_Structure(Graphic3d_StructureManager theManager, Graphic3d_Structure thePrs) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_1(Standard.Standard_Transient.getCPtr(theManager), Standard.Standard_Transient.getCPtr(thePrs)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes WithDestruction straight through; no pending-exception check follows this call.
        /// </summary>
        virtual public void Clear(bool WithDestruction) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_0(swigCPtr, WithDestruction);
        }

        /// <summary>
        /// Omits the flag, leaving its value to the native overload's default.
        /// </summary>
        virtual public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_1(swigCPtr);
        }

        virtual public void Display() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Display(swigCPtr);
        }

        /// <summary>
        /// Reads the value set by SetDisplayPriority or restored by ResetDisplayPriority.
        /// </summary>
        public int DisplayPriority() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisplayPriority(swigCPtr);
        }

        virtual public void Erase() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Erase(swigCPtr);
        }

        /// <summary>
        /// theToUpdateMgr is forwarded unchanged; the one-argument overload below leaves it to the
        /// native default.
        /// </summary>
        public void Highlight(SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle theStyle, bool theToUpdateMgr) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle.getCPtr(theStyle), theToUpdateMgr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Highlight(SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle theStyle) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle.getCPtr(theStyle));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes no arguments, unlike the Remove overload that takes a raw pointer and a connection
        /// type further down.
        /// </summary>
        public void Remove() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_0(swigCPtr);
        }

        virtual public void CalculateBoundBox() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CalculateBoundBox(swigCPtr);
        }

        public void SetInfiniteState(bool theToSet) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetInfiniteState(swigCPtr, theToSet);
        }

        public void SetDisplayPriority(int Priority) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetDisplayPriority(swigCPtr, Priority);
        }

        public void ResetDisplayPriority() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ResetDisplayPriority(swigCPtr);
        }

        public void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned layer id is wrapped with ownership true, unlike the ClipPlanes and
        /// HighlightStyle results.
        /// </summary>
        public SWIG.SWIGTYPE_p_Graphic3d_ZLayerId GetZLayer() {
            return new SWIG.SWIGTYPE_p_Graphic3d_ZLayerId(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GetZLayer(swigCPtr), true);
        }

        public void SetClipPlanes(SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane thePlanes) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetClipPlanes(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane.getCPtr(thePlanes));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane ClipPlanes() {
            // Wrapped with ownership false, so the wrapper does not hold the claim to free the
            // native sequence handle.
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_SequenceOfHClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ClipPlanes(swigCPtr), false);
        }

        public void SetVisible(bool AValue) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisible(swigCPtr, AValue);
        }

        /// <summary>
        /// The enum crosses to native code as its int value, so the managed and native numbering of
        /// the members must match.
        /// </summary>
        virtual public void SetVisual(Graphic3d_TypeOfStructure AVisual) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisual(swigCPtr, (int)AVisual);
        }

        /// <summary>
        /// Both bounds are forwarded as given; no ordering check between LimitInf and LimitSup is
        /// made on this side.
        /// </summary>
        public void SetZoomLimit(double LimitInf, double LimitSup) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZoomLimit(swigCPtr, LimitInf, LimitSup);
        }

        public void SetIsForHighlight(bool isForHighlight) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetIsForHighlight(swigCPtr, isForHighlight);
        }

        public void UnHighlight() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_UnHighlight(swigCPtr);
        }

        /// <summary>
        /// Virtual with no arguments and no pending-exception check, unlike the projector-taking
        /// overloads.
        /// </summary>
        virtual public void Compute() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_0(swigCPtr);
        }

        /// <summary>
        /// Returns a newly wrapped, owned structure built from the native result; the pending check
        /// runs after that wrapper is created.
        /// </summary>
        virtual public Graphic3d_Structure Compute(Graphic3d_DataStructureManager aProjector) {
            Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like the one-argument overload, but also sends theTrsf's pointer, so the returned
        /// structure is computed under that transformation.
        /// </summary>
        virtual public Graphic3d_Structure Compute(Graphic3d_DataStructureManager theProjector, Geom.Geom_Transformation theTrsf) {
            Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theProjector), Standard.Standard_Transient.getCPtr(theTrsf)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes into the caller's aStructure instead of returning a new one, so the caller keeps
        /// ownership of the target.
        /// </summary>
        virtual public void Compute(Graphic3d_DataStructureManager aProjector, Graphic3d_Structure aStructure) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector), Standard.Standard_Transient.getCPtr(aStructure));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Transformation-aware form of the filling overload above; theStructure receives the
        /// result.
        /// </summary>
        virtual public void Compute(Graphic3d_DataStructureManager theProjector, Geom.Geom_Transformation theTrsf, Graphic3d_Structure theStructure) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(theProjector), Standard.Standard_Transient.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theStructure));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ReCompute() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_0(swigCPtr);
        }

        /// <summary>
        /// The projector overload checks for a pending exception; the parameterless one does not.
        /// </summary>
        public void ReCompute(Graphic3d_DataStructureManager aProjector) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ContainsFacet() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ContainsFacet(swigCPtr);
        }

        /// <summary>
        /// Counts groups on the native side, which NewGroup adds to.
        /// </summary>
        public int NumberOfGroups() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NumberOfGroups(swigCPtr);
        }

        /// <summary>
        /// Each call wraps a new group as owned; no null test or pending check is made on the
        /// returned pointer.
        /// </summary>
        public Graphic3d_Group NewGroup() {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NewGroup(swigCPtr), true);
        }

        /// <summary>
        /// Not owned, like ClipPlanes and TransformPersistence.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle HighlightStyle() {
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_HighlightStyle(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HighlightStyle(swigCPtr), false);
        }

        public bool IsDeleted() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDeleted(swigCPtr);
        }

        virtual public bool IsDisplayed() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDisplayed(swigCPtr);
        }

        public bool IsEmpty() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsEmpty(swigCPtr);
        }

        public bool IsInfinite() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsInfinite(swigCPtr);
        }

        virtual public bool IsHighlighted() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsHighlighted(swigCPtr);
        }

        public bool IsTransformed() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsTransformed(swigCPtr);
        }

        public bool IsVisible() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsVisible(swigCPtr);
        }

        /// <summary>
        /// Returns an owned Bnd_Box; theToIgnoreInfiniteFlag is forwarded unchanged.
        /// </summary>
        public Bnd.Bnd_Box MinMaxValues(bool theToIgnoreInfiniteFlag) {
            return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_0(swigCPtr, theToIgnoreInfiniteFlag), true);
        }

        /// <summary>
        /// Leaves the infinite-flag choice to the native default.
        /// </summary>
        public Bnd.Bnd_Box MinMaxValues() {
            return new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_1(swigCPtr), true);
        }

        /// <summary>
        /// Casting an int to a C# enum never fails, so a native value with no matching member still
        /// comes back as a Graphic3d_TypeOfStructure.
        /// </summary>
        public Graphic3d_TypeOfStructure Visual() {
            return (Graphic3d_TypeOfStructure)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Visual(swigCPtr);
        }

        /// <summary>
        /// Static check on two structures and a connection type, converted to int; a recorded
        /// native exception is thrown before the result is returned.
        /// </summary>
        public static bool AcceptConnection(Graphic3d_Structure AStructure1, Graphic3d_Structure AStructure2, Graphic3d_TypeOfConnection AType) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_AcceptConnection(Standard.Standard_Transient.getCPtr(AStructure1), Standard.Standard_Transient.getCPtr(AStructure2), (int)AType);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Results go into the native map SG supplied by the caller, not into a returned
        /// collection, so SG must be created before the call.
        /// </summary>
        public void Ancestors(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t SG) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Ancestors(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(SG));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// WithCheck is forwarded unchanged; the two-argument overload below leaves it to the
        /// native default.
        /// </summary>
        public void Connect(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType, bool WithCheck) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AType, WithCheck);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Connect(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AType);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Mirrors Ancestors: the caller's map SG receives the descendants.
        /// </summary>
        public void Descendants(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t SG) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Descendants(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(SG));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Removes a single link to AStructure, while DisconnectAll works by connection type only.
        /// </summary>
        public void Disconnect(Graphic3d_Structure AStructure) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Disconnect(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only an enum value crosses, so no pending-exception check follows.
        /// </summary>
        public void DisconnectAll(Graphic3d_TypeOfConnection AType) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisconnectAll(swigCPtr, (int)AType);
        }

        /// <summary>
        /// Static; fills the caller-supplied ASet with the structures reached from AStructure
        /// through connections of type AType.
        /// </summary>
        public static void Network(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t ASet) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Network(Standard.Standard_Transient.getCPtr(AStructure), (int)AType, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_NCollection_DefaultHasherT_Handle_Graphic3d_Structure_t_t.getCPtr(ASet));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Owner is a raw native-sized integer passed through untouched; the managed side does
        /// nothing to keep whatever it points at alive.
        /// </summary>
        public void SetOwner(nint Owner) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetOwner(swigCPtr, Owner);
        }

        /// <summary>
        /// Returns the same raw value last stored through SetOwner, with no wrapping.
        /// </summary>
        public nint Owner() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Owner(swigCPtr);
        }

        /// <summary>
        /// HLRValidation reads back the flag set here.
        /// </summary>
        public void SetHLRValidation(bool AFlag) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetHLRValidation(swigCPtr, AFlag);
        }

        public bool HLRValidation() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HLRValidation(swigCPtr);
        }

        /// <summary>
        /// The returned transformation is wrapped as owned.
        /// </summary>
        public Geom.Geom_Transformation Transformation() {
            return new Geom.Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transformation(swigCPtr), true);
        }

        /// <summary>
        /// theTrsf's pointer is passed, so the managed object has to stay undisposed until the call
        /// returns.
        /// </summary>
        public void SetTransformation(Geom.Geom_Transformation theTrsf) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformation(swigCPtr, Standard.Standard_Transient.getCPtr(theTrsf));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetTransformPersistence(SWIG.SWIGTYPE_p_Handle_Graphic3d_TransformPers theTrsfPers) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformPersistence(swigCPtr, SWIG.SWIGTYPE_p_Handle_Graphic3d_TransformPers.getCPtr(theTrsfPers));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wrapped without ownership, like the other handle-typed getters.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_Graphic3d_TransformPers TransformPersistence() {
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_TransformPers(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TransformPersistence(swigCPtr), false);
        }

        public void SetMutable(bool theIsMutable) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetMutable(swigCPtr, theIsMutable);
        }

        public bool IsMutable() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsMutable(swigCPtr);
        }

        /// <summary>
        /// Separate from Visual; SetComputeVisual near the end writes this value.
        /// </summary>
        public Graphic3d_TypeOfStructure ComputeVisual() {
            return (Graphic3d_TypeOfStructure)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ComputeVisual(swigCPtr);
        }

        /// <summary>
        /// Takes WithDestruction like Clear, but calls its own native entry point.
        /// </summary>
        public void GraphicClear(bool WithDestruction) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicClear(swigCPtr, WithDestruction);
        }

        /// <summary>
        /// Passes ADaughter's pointer; any exception recorded natively is rethrown here.
        /// </summary>
        public void GraphicConnect(Graphic3d_Structure ADaughter) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicConnect(swigCPtr, Standard.Standard_Transient.getCPtr(ADaughter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Counterpart of GraphicConnect for the same daughter argument.
        /// </summary>
        public void GraphicDisconnect(Graphic3d_Structure ADaughter) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicDisconnect(swigCPtr, Standard.Standard_Transient.getCPtr(ADaughter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards theTrsf; unlike SetTransformation, it calls a separate native entry point.
        /// </summary>
        public void GraphicTransform(Geom.Geom_Transformation theTrsf) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicTransform(swigCPtr, Standard.Standard_Transient.getCPtr(theTrsf));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a plain int with no exception check.
        /// </summary>
        public int Identification() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Identification(swigCPtr);
        }

        /// <summary>
        /// Static; any output is produced natively, and nothing is returned to the caller.
        /// </summary>
        public static void PrintNetwork(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_PrintNetwork(Standard.Standard_Transient.getCPtr(AStructure), (int)AType);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// APtr is a raw pointer value, not a wrapper, so no pending-exception check is made.
        /// </summary>
        public void Remove(nint APtr, Graphic3d_TypeOfConnection AType) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_1(swigCPtr, APtr, (int)AType);
        }

        /// <summary>
        /// Enum goes across as its int value, matching what ComputeVisual casts back.
        /// </summary>
        public void SetComputeVisual(Graphic3d_TypeOfStructure AVisual) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetComputeVisual(swigCPtr, (int)AVisual);
        }

        /// <summary>
        /// The new coordinates come back through the ref parameters, which C# requires to be
        /// assigned first; e.g. with x = y = z = 0, Transforms(t, 1, 2, 3, ref x, ref y, ref z)
        /// leaves the transformed point in x, y and z.
        /// </summary>
        public static void Transforms(gp.gp_Trsf theTrsf, double theX, double theY, double theZ, ref double theNewX, ref double theNewY, ref double theNewZ) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transforms(gp.gp_Trsf.getCPtr(theTrsf), theX, theY, theZ, ref theNewX, ref theNewY, ref theNewZ);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Handle to the native low-level structure, wrapped without ownership.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure CStructure() {
            return new SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CStructure(swigCPtr), false);
        }

        /// <summary>
        /// Declared new to hide the base class's static of the same name, so the result depends on
        /// the static type used at the call site.
        /// </summary>
        public static new string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_get_type_name();
        }

        public static new Graphic3d_Structure DownCast(Standard.Standard_Transient T) {
            // The result is wrapped as owned; null is returned when the native cast finds no match.
            // Callers should check the result and not assume a non-null, usable object.
            nint cPtr = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DownCast(Standard.Standard_Transient.getCPtr(T));
            // A zero pointer from the native cast maps to null rather than to a wrapper around a
            // zero handle.
            Graphic3d_Structure ret = (cPtr == 0) ? null : new Graphic3d_Structure(cPtr, true);
            // The pending check runs after the wrapper is built, so a recorded native exception is
            // thrown and ret is never returned.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
