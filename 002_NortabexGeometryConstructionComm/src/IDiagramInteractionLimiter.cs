namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Interface for a control that can disable the active construction
    /// and check if a construction or panel construction is started.
    /// </summary>
    public interface IDiagramInteractionLimiter {
        /// <summary>
        /// Aborts the active construction, if there is any.
        /// </summary>
        void Abort();
        /// <summary>
        /// Aborts the active construction, if there is any, without
        /// losing focus of the control instance. (important if mouse down is called
        /// before, as in the point editor)
        /// </summary>
        void AbortWithoutLosingFocus();
        /// <summary>
        /// <see langword="true"/> if neither a construction nor a panel construction
        /// is active, <see langword="false"/> otherwise.
        /// </summary>
        /// <returns></returns>
        bool IsConstructionOrPanelFunctionNotActive();
    }
}
