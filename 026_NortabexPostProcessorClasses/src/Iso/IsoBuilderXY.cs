/*
 * Adds X and Y scale factors, fixed at construction, on top of IsoBuilder. Each motion method
 * writes its G word first and then coordinates scaled by these factors. Arc methods write the end
 * point as X/Y and the centre as I/J, so one call builds a whole arc block ready for LineFeed.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso
{
    public class IsoBuilderXY<T> : IsoBuilder<T> where T : class, IIsoBuilderXY<T>
    {
        public IsoBuilderXY(bool unitInch, string lineFeed, double xFactor, double yFactor,
            IValueConverter converter) : base(unitInch,
            lineFeed, converter)
        {
            XFactor = xFactor;

            YFactor = yFactor;
        }

        public double XFactor { get; }

        public double YFactor { get; }

        /// <summary>
        /// Overload that applies the stored XFactor; the inherited two-argument X stays available
        /// for a different factor.
        /// </summary>
        public virtual T X(double x)
        {
            return X(x, XFactor);
        }

        public virtual T Y(double y)
        {
            return Y(y, YFactor);
        }

        public virtual T G00_XY(IPoint point)
        {
            return G00().X(point.X, XFactor).Y(point.Y, YFactor);
        }

        public virtual T G01_XY(IPoint point)
        {
            return G01().X(point.X, XFactor).Y(point.Y, YFactor);
        }

        /// <summary>
        /// Only the line's end point is written; the start point is assumed to be the current
        /// position.
        /// </summary>
        public virtual T G01_XY(ContourLine line)
        {
            return G01().X(line.EndPoint.X, XFactor).Y(line.EndPoint.Y, YFactor);
        }

        public virtual T G02_XY(IPoint centerPoint, IPoint endPoint)
        {
            return G02().XYIJ(centerPoint, endPoint);
        }

        public virtual T G02_XY(ContourArc arc)
        {
            // The centre comes from the arc axis location and the end from EndPoint. The arc's
            // start point is not used.
            return G02().XYIJ(arc.Axis.Location, arc.EndPoint);
        }

        public virtual T G03_XY(IPoint centerPoint, IPoint endPoint)
        {
            return G03().XYIJ(centerPoint, endPoint);
        }

        public virtual T G03_XY(ContourArc arc)
        {
            return G03().XYIJ(arc.Axis.Location, arc.EndPoint);
        }

        public virtual T XYIJ(IPoint centerPoint, IPoint endPoint)
        {
            return X(endPoint.X, XFactor).Y(endPoint.Y, YFactor).I(centerPoint.X, XFactor).J(centerPoint.Y, YFactor);
        }
    }
}
