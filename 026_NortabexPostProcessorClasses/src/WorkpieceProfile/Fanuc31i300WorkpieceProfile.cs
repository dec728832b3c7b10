/*
 * Turns an ordered list of numerical-control curves into one ISO program text for a workpiece
 * profile. CreateNcProgram walks the list once in fixed phases: leading rapids, dive-in moves, an
 * optional compensation start, profile and infeed moves, then lift-up and rapid moves. It writes
 * each curve as a numbered block through the shared builder. After each block, it writes that
 * block's index back into the curve's LineIndex, so the list is changed as a side effect. The
 * settings choose the compensation side and absolute or incremental profile moves.
 */
using System.Collections.Generic;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.Iso;
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.WorkpieceProfile
{
    public class Fanuc31i300WorkpieceProfile : PostProcessor
    {
        /// <summary>
        /// Curves in machining order. Their NcType flags decide which phase each curve falls into,
        /// and their LineIndex is overwritten during generation.
        /// </summary>
        private readonly List<INumericalControlCurve> _curves;
        private readonly ProgramSettingsWorkpieceProfile _programSettings;
        private readonly IsoBuilderFanucWorkpieceProfile _isoBuilder;

        public Fanuc31i300WorkpieceProfile(List<INumericalControlCurve> curves, ProgramSettingsWorkpieceProfile programSettings, IsoBuilderFanucWorkpieceProfile isoBuilder)
        {
            _curves = curves;
            _programSettings = programSettings;
            _isoBuilder = isoBuilder;
        }

        public override string CreateNcProgram()
        {
            var ncCode = new StringBuilder();

            // Starts at -1 so the first profile move writes F unless a dive-in already set the
            // same feed.
            var oldFeed = -1.0;
            var compensationWasTurnedOn = false;
            
            ncCode.Append(_isoBuilder.Header().LineFeed());
            ncCode.Append(_isoBuilder.ProgramName(_programSettings.ProgramName).LineFeed());
            ncCode.Append(_isoBuilder.LineNumber().G90().LineFeed());                         // Abs. positioning
            
            int i = 0;
            // These first loops index without a count check, so the list must continue past the
            // leading rapids and dive-ins.
            while (_curves[i].NcType.HasFlag(NcCurveType.G0))
            {
                ncCode.Append(_isoBuilder.LineNumber().G00_ZX(_curves[i].EndPoint).LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }

            while (_curves[i].NcType.HasFlag(NcCurveType.DiveIn))
            {
                oldFeed = _curves[i].Feed;
                ncCode.Append(_isoBuilder.LineNumber().G01_ZX(_curves[i].EndPoint).F(oldFeed).LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }
            if (_curves[i].NcType.HasFlag(NcCurveType.RadiusCorrection))
            {
                compensationWasTurnedOn = true;
                // Words build up in the builder's pending block across several calls. The G41 or
                // G42 word joins this move, and the block is taken only at LineFeed.
                _isoBuilder.LineNumber().G01_ZX(_curves[i].EndPoint);
                // G41 is chosen when left-to-right pairs with Upwards, or right-to-left pairs with
                // any other direction. The mixed cases get G42.
                if (_programSettings.FromLeftToRight == (_programSettings.DressingDirection == DressingDirection.Upwards))
                    _isoBuilder.G41();
                else
                    _isoBuilder.G42();
                ncCode.Append(_isoBuilder.LineFeed());
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }

            if (_programSettings.RelativeProgram)
                ncCode.Append(_isoBuilder.LineNumber().G91().LineFeed());

            while (i < _curves.Count && (_curves[i].NcType.HasFlag(NcCurveType.Profile) || _curves[i].NcType.HasFlag(NcCurveType.Infeed)))
            {
                var customNcCurveData = _curves[i];
                // Example: a dive-in feed of 200 followed by profile feeds 200, 200 and 150 writes
                // F only on the third move.
                var writeFeed = oldFeed != customNcCurveData.Feed;
                oldFeed = customNcCurveData.Feed;

                _isoBuilder.LineNumber();

                switch (customNcCurveData)
                {
                    case Geometry.Core.Classes.PropertyCurves.ContourLine _:
                        // In relative mode, the helper's relative point replaces the end point.
                        // Arcs get the same switch through their builder call.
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

                if (writeFeed)
                    _isoBuilder.F(customNcCurveData.Feed);

                ncCode.Append(_isoBuilder.LineFeed());
                customNcCurveData.LineIndex = GetNcLineIndex();
                i++;
            }
            // Absolute mode is restored before G40 and the closing rapids, because those use
            // absolute end points.
            if(_programSettings.RelativeProgram)
                ncCode.Append(_isoBuilder.LineNumber().G90().LineFeed());

            if (compensationWasTurnedOn)
                ncCode.Append(_isoBuilder.LineNumber().G40().LineFeed());

            while (i < _curves.Count && (_curves[i].NcType.HasFlag(NcCurveType.LiftUp) || _curves[i].NcType.HasFlag(NcCurveType.G0)))
            {
                ncCode.Append(_isoBuilder.LineNumber().G00_ZX(_curves[i].EndPoint).LineFeed());          // Rapid
                _curves[i].LineIndex = GetNcLineIndex();
                i++;
            }
            ncCode.Append(_isoBuilder.LineNumber().M99().LineFeed());                       // End

            ncCode.Append(_isoBuilder.Footer());
            return ncCode.ToString();
        }

        private int GetNcLineIndex()
        {
            // Example: a builder line number of 7 stores index 5 in the curve.
            return _isoBuilder.CurrentLineNumber - 2;
        }
    }
}
