/*
 * Builds the program text for a workpiece profile that carries B-axis angles. It follows the same
 * phases as the other generator: rapids, dive-ins, an optional compensation start, profile and
 * infeed moves, then lift-up and rapids. It differs in four ways: the compensation word gets its
 * own block, feeds of -1 are skipped, NaN angles are skipped, and B words go on the first and last
 * rapids. When WithActiveBAxis is set and no curve asks for radius correction, the axis is
 * switched on before the motion and off after it. Each curve's LineIndex is updated as its block
 * is emitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.WorkpieceProfile
{
    public class HeidenhainGrindPlusIT1000WorkpieceProfile : PostProcessor
    {
        private readonly List<INumericalControlCurve> _curves;
        private readonly ProgramSettingsWorkpieceProfile _programSettings;
        private readonly IsoBuilderHeidenhainXZ _isoBuilder;

        public HeidenhainGrindPlusIT1000WorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderHeidenhainXZ isoBuilder)
        {
            _curves = curves;
            _programSettings = programSettings;
            _isoBuilder = isoBuilder;
        }

        public override string CreateNcProgram()
        {
            var ncCode = new StringBuilder();
            var oldFeed = -1.0;
            var compensationWasTurnedOn = false;
            ncCode.Append(_isoBuilder.Header(_programSettings.ProgramName).LineFeed());        // BEGIN PGM
            ncCode.Append(_isoBuilder.LineNumber().M120(10).LineFeed());                       // LA 10

            if (_programSettings.WithActiveBAxis)
            {
                // The same test guards the switch-off at the end, so the on and off blocks are
                // written together or not at all.
                if (_curves.Count(c => c.NcType.HasFlag(NcCurveType.RadiusCorrection)) <= 0)
                    ActivateBAxis(ncCode);
            }


            ncCode.Append(_isoBuilder.LineNumber().G90().LineFeed());                          // Abs. positioning 
            int i = 0;
            // Only the first rapid block carries a B word, taken from that curve's BAngle.
            var first = true;
            while (_curves[i].NcType.HasFlag(NcCurveType.G0))
            {
                _isoBuilder.LineNumber().G00_ZX(_curves[i].EndPoint);                          // Rapids
                if (first)
                {
                    _isoBuilder.B(_curves[i].BAngle);
                }

                ncCode.Append(_isoBuilder.LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();

                first = false;
                i++;
            }

            while (_curves[i].NcType.HasFlag(NcCurveType.DiveIn))
            {                                      // Engagement curves
                oldFeed = _curves[i].Feed;
                ncCode.Append(_isoBuilder.LineNumber().G01_ZX(_curves[i].EndPoint).F(oldFeed).LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();

                i++;
            }
            if (_curves[i].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {                                    // Dressing curve
                compensationWasTurnedOn = true;
                // G41 is used for left-to-right with Upwards, or right-to-left with another
                // direction, and G42 otherwise. Unlike the other generator, the word is sent as a
                // block of its own before the move.
                if (_programSettings.FromLeftToRight == (_programSettings.DressingDirection == DressingDirection.Upwards))
                    _isoBuilder.LineNumber().G41();
                else
                    _isoBuilder.LineNumber().G42();

                ncCode.Append(_isoBuilder.LineFeed());
                ncCode.Append(_isoBuilder.LineNumber().G01_ZX(_curves[i].EndPoint).LineFeed());
                // LineIndex therefore refers to the G01 block, not to the separate compensation
                // block.
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }

            if (_programSettings.RelativeProgram)
            {
                ncCode.Append(_isoBuilder.LineNumber().G91().LineFeed());          // Rel. positioning
            }

            // Compared with each curve's BAngle to decide whether that block gets a B word.
            double oldAngle = -100;
            // Stops at the first curve that is neither profile nor infeed, or at the end of the
            // list.
            while (i < _curves.Count && (_curves[i].NcType.HasFlag(NcCurveType.Profile) || _curves[i].NcType.HasFlag(NcCurveType.Infeed)))
            {
                var customNcCurveData = _curves[i];
                // A feed of -1 marks a curve without its own feed: no F is written, and oldFeed
                // keeps the last real value. Example: feeds 200, -1, 200 write F only on the first
                // curve.
                var writeFeed = oldFeed != customNcCurveData.Feed && !(customNcCurveData.Feed == -1);
                // A NaN BAngle means that move gets no angle word.
                var writeAngle = oldAngle != customNcCurveData.BAngle && !double.IsNaN(customNcCurveData.BAngle);
                oldFeed = customNcCurveData.Feed != -1 ? customNcCurveData.Feed : oldFeed;

                _isoBuilder.LineNumber();

                switch (customNcCurveData)
                {
                    case Geometry.Core.Classes.PropertyCurves.ContourLine _:
                        var p = _programSettings.RelativeProgram ? IsoBuilderHelper.GetRelativePoint(customNcCurveData) : customNcCurveData.EndPoint;
                        _isoBuilder.G01_ZX(p);
                        break;
                    case Geometry.Core.Classes.PropertyCurves.ContourArc _:
                        if (((Geometry.Core.Classes.Curves.Arc)customNcCurveData).RotationDirection == Direction.ClockWise)
                            _isoBuilder.G02_ZX(((Geometry.Core.Classes.PropertyCurves.ContourArc)customNcCurveData), _programSettings.RelativeProgram);
                        else
                            _isoBuilder.G03_ZX(((Geometry.Core.Classes.PropertyCurves.ContourArc)customNcCurveData), _programSettings.RelativeProgram);
                        break;
                }

                // Within a block, the order is move, then B, then F.
                if (writeAngle)
                    _isoBuilder.B(customNcCurveData.BAngle);

                if (writeFeed)
                    _isoBuilder.F(customNcCurveData.Feed);

                
                ncCode.Append(_isoBuilder.LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }

            if (_programSettings.RelativeProgram)
            {
                ncCode.Append(_isoBuilder.LineNumber().G90().LineFeed());          // Abs positioning 
            }

            if (compensationWasTurnedOn)
            {
                ncCode.Append(_isoBuilder.LineNumber().G40().LineFeed());          // Cancel dresser offset
            }

            while (i < _curves.Count && (_curves[i].NcType.HasFlag(NcCurveType.LiftUp) || _curves[i].NcType.HasFlag(NcCurveType.G0)))
            {
                _isoBuilder.LineNumber().G00_ZX(_curves[i].EndPoint);                          // Rapids
                // Only the last curve of the whole list gets a B word. A lift-up that is not last
                // gets none.
                if (i == _curves.Count - 1)
                {
                    _isoBuilder.B(_curves[i].BAngle);
                }

                ncCode.Append(_isoBuilder.LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }

            if (_programSettings.WithActiveBAxis)
            {
                if (_curves.Count(c=>c.NcType.HasFlag(NcCurveType.RadiusCorrection))<=0)DeactivateBAxis(ncCode);
            }

            ncCode.Append(_isoBuilder.Footer(_programSettings.ProgramName));
            return ncCode.ToString();
        }

        /// <summary>
        /// Each of these two methods appends two numbered blocks to the given text. CreateNcProgram
        /// calls them around the motion only under the same B-axis condition.
        /// </summary>
        public void ActivateBAxis(StringBuilder ncCode)
        {
            ncCode.Append(_isoBuilder.LineNumber().M145().LineFeed());                         // Turn on 2nd additional axis
            ncCode.Append(_isoBuilder.LineNumber().M128().LineFeed());                         // Inhibit feedrate override
        }
        public void DeactivateBAxis(StringBuilder ncCode)
        {
            ncCode.Append(_isoBuilder.LineNumber().M129().LineFeed());                         // Inhibit feedrate override
            ncCode.Append(_isoBuilder.LineNumber().M144().LineFeed());                         // Turn off 2nd additional axis
        }

        private int GetNcLineIndex()
        {
            return _isoBuilder.CurrentLineNumber - 2;
        }
    }
}
