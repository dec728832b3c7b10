namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System;

    using Annotations;
    using BLACKCAMSolution.Common.Enums;
    using Geometry.Common;

    /// <summary>
    /// Contains information about displayed dimensions. See also <see cref="DisplayableGraphData"/>.
    /// </summary>
    [Immutable]
    public class OrientableDimensionData : DimensionData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrientableDimensionData"/> class.
        /// </summary>
        /// <param name="orientation">The value indicating whether the dimension lies horizontal or vertical in space.</param>
        /// <param name="decimalPlaces">The number of decimal places that are shown for the dimension value.</param>
        /// <param name="scale">The rendering scale of the view in which the dimension should be shown.</param>
        protected OrientableDimensionData(int orientation, int decimalPlaces, double scale)
            : base(decimalPlaces, scale)
        {
            // The orientation is stored as a plain int, so a value read from file is not checked
            // here against the Orientation enum; readers should validate before converting it.
            this.Orientation = orientation;
        }

        /// <summary>
        /// Gets the value indicating whether the dimension lies horizontal or vertical in space. The value corresoonds to one entry of the <see cref="Orientation"/> enum.
        /// </summary>
        /// <value>
        /// The value indicating whether the dimension lies horizontal or vertical in space. This value is returned as
        /// <see cref="int"/> to avoid dependencies to the presentation assembly that contains the value. 
        /// See also For details see also <see cref="Enum.GetName(Type, object)"/>, <see cref="Enum.IsDefined(Type, object)"/> and <see cref="Enum.ToObject(Type, object)"/>.
        /// </value>
        public int Orientation { get; }
    }
}
