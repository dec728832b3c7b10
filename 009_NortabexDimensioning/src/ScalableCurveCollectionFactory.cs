/*
 * Rebuilds an existing dimension by checking its runtime type and passing its stored data to the
 * length, radius or angle factory, with one value replaced. The first Create moves it to a new
 * position under a display scale, the second changes its decimal places, and the third draws fresh
 * curves for new base and display scales. Cases are tested in order and the first match wins, so a
 * dimension matching two cases goes to the earlier one.
 */
namespace Nortabex.Dimensioning
{
    using Nortabex.Dimensioning.Common;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using System;
    using System.Collections.Generic;

    public class ScalableCurveCollectionFactory : IScalableCurveCollectionFactory
    {
        public ScalableCurveCollectionFactory(LengthDimensionFactory lengthDimensionFactory, RadiusDimensionFactory radiusDimensionFactory, AngleDimensionFactory angleDimensionFactory)
        {
            this.LengthDimensionFactory = lengthDimensionFactory;
            this.RadiusDimensionFactory = radiusDimensionFactory;
            this.AngleDimensionFactory = angleDimensionFactory;
        }

        private LengthDimensionFactory LengthDimensionFactory { get; }
        private RadiusDimensionFactory RadiusDimensionFactory { get; }
        private AngleDimensionFactory AngleDimensionFactory { get; }

        /// <summary>
        /// Keeps DecimalPlaces and Scale from the old dimension and takes orientation and position
        /// from the caller; a radius dimension ignores orientation and uses position as its new
        /// start point.
        /// </summary>
        public IDimension Create(double displayScale, int orientation, IPoint position, IDimension dimension)
        {
            switch (dimension)
            {
                case RadiusDimension radiusDimension:
                    return this.RadiusDimensionFactory.Create(radiusDimension.DecimalPlaces, radiusDimension.Scale, displayScale, position, radiusDimension.Arc);
                case DiameterDimension diameterDimension:
                    return this.LengthDimensionFactory.BuildDiameter(orientation, diameterDimension.DecimalPlaces, diameterDimension.Scale, displayScale, diameterDimension.Prefix, diameterDimension.Start, diameterDimension.End, position, diameterDimension.Arc);
                case LengthDimension lengthDimension:
                    // The stored BaseLine and TextPosition are not passed; position takes the text
                    // position's place.
                    return this.LengthDimensionFactory.BuildAbsoluteLength(orientation, lengthDimension.DecimalPlaces, lengthDimension.Scale, displayScale, lengthDimension.Prefix, lengthDimension.Start, lengthDimension.End, position);
                case AngleDimension angleDimension:
                    return this.AngleDimensionFactory.Build(orientation, angleDimension.DecimalPlaces, angleDimension.Scale, displayScale, position, angleDimension.Line1, angleDimension.Line2);
            }
            // Reached when no case matches, including a null dimension, since type patterns never
            // match null.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keeps everything but decimal places: orientation, scale, prefix, start, end and the
        /// stored text position or arc come from the old dimension, and no display scale is passed.
        /// </summary>
        public IDimension Create(int decimalPlaces, IDimension dimension)
        {
            switch (dimension)
            {
                case RadiusDimension radiusDimension:
                    return this.RadiusDimensionFactory.Create(decimalPlaces, radiusDimension.Scale, radiusDimension.Start, radiusDimension.Arc);
                case DiameterDimension diameterDimension:
                    return this.LengthDimensionFactory.BuildDiameter(diameterDimension.Orientation, decimalPlaces, diameterDimension.Scale, diameterDimension.Prefix, diameterDimension.Start, diameterDimension.End, diameterDimension.TextPosition, diameterDimension.Arc);
                case LengthDimension lengthDimension:
                    return this.LengthDimensionFactory.BuildAbsoluteLength(lengthDimension.Orientation, decimalPlaces, lengthDimension.Scale, lengthDimension.Prefix, lengthDimension.Start, lengthDimension.End, lengthDimension.TextPosition);
                case AngleDimension angleDimension:
                    // This case builds through a new AngleDimensionFactory rather than the one
                    // given to the constructor.
                    return new AngleDimensionFactory().Build(angleDimension.Orientation, decimalPlaces, angleDimension.Scale, angleDimension.TextPosition, angleDimension.Line1, angleDimension.Line2);

            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// A plain curve list that is none of these dimension types ends in NotSupportedException;
        /// baseScale replaces the stored Scale while the stored points, prefix, orientation and
        /// decimal places stay.
        /// </summary>
        public IReadOnlyList<ICurve> Create(double baseScale, double displayScale, IReadOnlyList<ICurve> scalableCurveCollection)
        {
            switch (scalableCurveCollection)
            {
                case RadiusDimension radiusDimension:
                    return this.RadiusDimensionFactory.Create(radiusDimension.DecimalPlaces, baseScale, displayScale, radiusDimension.Start, radiusDimension.Arc);
                case DiameterDimension diameterDimension:
                    return this.LengthDimensionFactory.BuildDiameter(diameterDimension.Orientation, diameterDimension.DecimalPlaces, baseScale, displayScale, diameterDimension.Prefix, diameterDimension.Start, diameterDimension.End, diameterDimension.TextPosition, diameterDimension.Arc);
                case LengthDimension lengthDimension:
                    return this.LengthDimensionFactory.BuildAbsoluteLength(lengthDimension.Orientation, lengthDimension.DecimalPlaces, baseScale, displayScale, lengthDimension.Prefix, lengthDimension.Start, lengthDimension.End, lengthDimension.TextPosition);
                case AngleDimension angleDimension:
                    return new AngleDimensionFactory().Build(angleDimension.Orientation, angleDimension.DecimalPlaces, baseScale, displayScale, angleDimension.TextPosition, angleDimension.Line1, angleDimension.Line2);
            }
            throw new NotSupportedException();
        }

    }
}
