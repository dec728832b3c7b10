namespace Nortabex.Geometry.Visualization
{
    using AIS;
    using Graphic3d;

    /// <summary>
    ///     Extension method to create spezial shapes
    /// </summary>
    public static class AisShapeExtensions
    {
        /// <summary>
        ///     Sets the graph on a specified zoom persistence.
        ///     Means that it can whether grow or shrink depending on the zoom.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public static void SetZoomPersistence(this AIS_Shape shape)
        {
            // Zoom persistence keeps the shape a constant size on screen, so it neither grows nor
            // shrinks with the view zoom.
            shape.SetTransformPersistence(new Graphic3d_TransformPers(Graphic3d_TransModeFlags.Graphic3d_TMF_ZoomPers));
        }
    }
}
