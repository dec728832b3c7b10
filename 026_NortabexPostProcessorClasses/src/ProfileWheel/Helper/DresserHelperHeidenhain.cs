/*
 * Heidenhain dresser helper. Rapid moves to special program points are written as Q-parameter
 * assignments followed by a G00 line that reads those parameters, with the value text taken from
 * the builder's GetSpecialProgramValueStrings. The safety diameter move reuses the same path by
 * wrapping the safety Y constant in a special program point. Tool selection writes G216 with the
 * inherited master or slave index, and the safety position move writes nothing.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DresserHelperHeidenhain : DresserHelper<IIsoBuilderHeidenhainXZ>
    {
        public DresserHelperHeidenhain(ProgramSettingsProfileWheelBase programSettings, IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder) : base(programSettings, isoBuilder)
        {
        }

        /// <summary>
        /// Writes nothing, so callers get no safety position move from this helper.
        /// </summary>
        public override void GoToSafetyPosition(StringBuilder ncCode)
        {
        }

        public override void Add_G00_ZX(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderHeidenhainXZ heidenhainIsoBuilder)
            {
                // The builder turns the point into separate X and Z text values, and each overload
                // below uses only the ones it needs.
                var (xValue, zValue) = heidenhainIsoBuilder.GetSpecialProgramValueStrings(point);

                // Q1 takes the Z value and Q2 the X value before the G00 line references them, so
                // the assignments must come first. Each other move in this class reassigns Q1.
                ncCode.Append(heidenhainIsoBuilder.LineNumber().Q(1).AddString("=" + zValue).LineFeed());
                ncCode.Append(heidenhainIsoBuilder.LineNumber().Q(2).AddString("=" + xValue).LineFeed());
                ncCode.Append(heidenhainIsoBuilder.LineNumber().G00().AddString("Z+Q1 X+Q2").LineFeed());
            }
        }

        public override void Add_G00_X(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderHeidenhainXZ heidenhainIsoBuilder)
            {
                // Only the X string is used. It goes into Q1, so a later move that sets Q1
                // replaces it.
                var (xValue, _) = heidenhainIsoBuilder.GetSpecialProgramValueStrings(point);

                ncCode.Append(heidenhainIsoBuilder.LineNumber().Q(1).AddString("=" + xValue).LineFeed());
                ncCode.Append(heidenhainIsoBuilder.LineNumber().G00().AddString("X+Q1").LineFeed());
            }
        }

        public override void Add_G00_Z(ISpecialProgramPoint point, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderHeidenhainXZ heidenhainIsoBuilder)
            {
                // Only the Z string is used, and it is also stored in Q1.
                var (_, zValue) = heidenhainIsoBuilder.GetSpecialProgramValueStrings(point);

                ncCode.Append(heidenhainIsoBuilder.LineNumber().Q(1).AddString("=" + zValue).LineFeed());
                ncCode.Append(heidenhainIsoBuilder.LineNumber().G00().AddString("Z+Q1").LineFeed());
            }
        }

        public override void SetTool(StringBuilder ncCode, bool currentToolIsMaster = true)
        {
            // Left edge gives master 1 and slave 2; right edge gives master 2 and slave 1, from
            // the base class.
            ncCode.Append(IsoBuilder.LineNumber().G216(currentToolIsMaster ? GetMasterToolIndex() : GetSlaveToolIndex()).LineFeed());
        }

        public override void G0ToSafetyDiameter(StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderHeidenhainXZ heidenhainIsoBuilder)
            {
                // The machine value built from NcConstant.SafetyYPosition is passed as the third
                // constructor argument, with a zero point and a null second argument. Only the X
                // string derived from it is used.
                var dressingPoint = new SpecialProgramMachineValue(NcConstant.SafetyYPosition, false);
                var point = new SpecialProgramPoint(new Point(0, 0, 0), null, dressingPoint );

                var (xValue, _) = heidenhainIsoBuilder.GetSpecialProgramValueStrings(point);

                ncCode.Append(heidenhainIsoBuilder.LineNumber().Q(1).AddString("=" + xValue).LineFeed());
                // The trailing space after X+Q1 is part of the written line.
                ncCode.Append(heidenhainIsoBuilder.LineNumber().G00().AddString("X+Q1 ").LineFeed());
            }
        }

        public override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode)
        {
            if (IsoBuilder is IIsoBuilderHeidenhainXZ heidenhainIsoBuilder)
            {
                // Z takes the curve end point's X coordinate, as in the base class fallback. The
                // accumulated words are taken when LineFeed is called through IsoBuilder, which is
                // the same object as heidenhainIsoBuilder.
                heidenhainIsoBuilder.LineNumber().G00().Z(currentCurve.EndPoint.X);
                ncCode.Append(IsoBuilder.LineFeed());
            }
        }
    }
}
