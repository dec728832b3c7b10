namespace Nortabex.OCCTools
{
    /// <summary>
    /// Direction of the sense of rotation of a contour.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// Modeling sense from left to right. The line is open and the tool is to be left of the base line.
        /// </summary>
        CW,

        /// <summary>
        /// Modeling sense  from right to left. The line is open and the tool is to be right of the base line.
        /// </summary>
        CCW,

        /// <summary>
        /// The sense of direction could not be determined.
        /// </summary>
        NoDirection
    }

    /// <summary>
    /// Types of contour depending on the shape.
    /// </summary>
    public enum TypeOfContour
    {
        /// <summary>
        /// The contour is defined by a closed shape.
        /// </summary>
        Closed,

        /// <summary>
        /// The contour is defined by an open shape.
        /// </summary>
        Open
    }
}
