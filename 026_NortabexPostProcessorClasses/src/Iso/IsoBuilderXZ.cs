/*
 * Maps planar contour points onto X/Z words: a point's Y becomes the X word scaled by XFactor, and
 * its X becomes the Z word scaled by ZFactor. The XZ and ZX variants differ only in word order.
 * Arcs are written with end point and radius, optionally relative to the arc start.
 * GetSpecialProgramValueStrings applies the same axis swap and factors to symbolic coordinates
 * through IsoBuilderHelper and the shared SpecialProgramValueConverter.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso
{
    public class IsoBuilderXZ<T> : IsoBuilder<T> where T : class, IIsoBuilderXZ<T>
    {
        public IsoBuilderXZ(bool unitInch, string lineFeed, double xFactor, double zFactor,
            IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(unitInch,
            lineFeed, converter)
        {
            XFactor = xFactor;

            ZFactor = zFactor;

            // Used only by GetSpecialProgramValueStrings to render symbolic values.
            SpecialProgramValueConverter = specialProgramValueConverter;
        }

        public double XFactor { get; }

        public double ZFactor { get; }

        protected SpecialProgramValueConverter SpecialProgramValueConverter { get; }

        public virtual T X(double x)
        {
            return X(x, XFactor);
        }

        public virtual T Z(double z)
        {
            return Z(z, ZFactor);
        }

        /// <summary>
        /// Axes are swapped here: point (30, 10) with XFactor 2 writes X from 20 and Z from 30.
        /// </summary>
        public virtual T G00_XZ(IPoint point)
        {
            return G00().X(point.Y, XFactor).Z(point.X, ZFactor);
        }

        /// <summary>
        /// Same mapping as G00_XZ, but the Z word is written before the X word.
        /// </summary>
        public virtual T G00_ZX(IPoint point)
        {
            return G00().Z(point.X, ZFactor).X(point.Y, XFactor);
        }

        public virtual T G01_XZ(IPoint point)
        {
            return G01().X(point.Y, XFactor).Z(point.X, ZFactor);
        }

        public virtual T G01_ZX(IPoint point)
        {
            return G01().Z(point.X, ZFactor).X(point.Y, XFactor);
        }

        public virtual T G01_XZ(ContourLine line)
        {
            return G01().X(line.EndPoint.Y, XFactor).Z(line.EndPoint.X, ZFactor);
        }

        /// <summary>
        /// When relative is true, the end point is EndPoint minus StartPoint on each axis. The
        /// radius is written with no axis factor, even when XFactor differs from 1.
        /// </summary>
        public virtual T G02_ZX(ContourArc arc, bool relative = false)
        {
            IPoint endPoint = relative
                ? new Point(arc.EndPoint.X - arc.StartPoint.X, arc.EndPoint.Y - arc.StartPoint.Y,
                    arc.EndPoint.Z - arc.StartPoint.Z)
                : arc.EndPoint;

            return G02().Z(endPoint.X, ZFactor).X(endPoint.Y, XFactor).R(arc.Radius);
        }

        public virtual T G03_ZX(ContourArc arc, bool relative = false)
        {
            IPoint endPoint = relative
                ? new Point(arc.EndPoint.X - arc.StartPoint.X, arc.EndPoint.Y - arc.StartPoint.Y,
                    arc.EndPoint.Z - arc.StartPoint.Z)
                : arc.EndPoint;

            return G03().Z(endPoint.X, ZFactor).X(endPoint.Y, XFactor).R(arc.Radius);
        }

        /// <summary>
        /// Returns strings for the X and Z words in the same swapped order as the motion methods. X
        /// uses RootPoint.Y plus SpecialProgramValueY, scaled by XFactor; Z uses RootPoint.X plus
        /// SpecialProgramValueX, scaled by ZFactor.
        /// </summary>
        public (string x, string z) GetSpecialProgramValueStrings(
            ISpecialProgramPoint specialProgramPoint)
        {
            string GetXValueString()
            {
                double factor = XFactor;

                // A root coordinate within 1e-6 of zero is dropped rather than added as "0 +
                // value". A root of 5 becomes an addition of 5 and the symbolic value.
                ISpecialProgramValue specialValue = Math.Abs(specialProgramPoint.RootPoint.Y) < 1e-6
                    ? specialProgramPoint.SpecialProgramValueY
                    : new SpecialProgramValueAddition(new SpecialProgramDoubleValue(specialProgramPoint.RootPoint.Y, true),
                        specialProgramPoint.SpecialProgramValueY);

                return IsoBuilderHelper.GetSpecialProgramValueString(factor, specialValue, SpecialProgramValueConverter);
            }

            string GetZValueString()
            {
                double factor = ZFactor;

                ISpecialProgramValue specialValue = Math.Abs(specialProgramPoint.RootPoint.X) < 1e-6
                    ? specialProgramPoint.SpecialProgramValueX
                    : new SpecialProgramValueAddition(new SpecialProgramDoubleValue(specialProgramPoint.RootPoint.X, true),
                        specialProgramPoint.SpecialProgramValueX);

                return IsoBuilderHelper.GetSpecialProgramValueString(factor, specialValue, SpecialProgramValueConverter);
            }

            return (GetXValueString(), GetZValueString());
        }
    }
}
