/*
 * Mirrors program curve data at the X axis by negating Y. For a whole program, the curve
 * translation is mirrored first. Then the TCP track and the NC track are mirrored on two parallel
 * tasks, and the call returns only after both finish; each task writes a different list. NC curves
 * are replaced element by element. Their special start and end points are rebuilt with the Y
 * coordinate negated and the sign of the Y special value inverted, while the X special value is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.SpecialProgramValue;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.Tools
{
    public static class ProgramCurveMirrorTools
    {
        private static ISimpleAxis XAxis
        {
            // A new axis along (1, 0, 0) is created on every read.
            get { return new SimpleAxis(new Vector(1, 0, 0)); }
        }
        public static void MirrorAtXAxis(IProgramCurveData programCurveData)
        {
            programCurveData.CurveTranslation=programCurveData.CurveTranslation.Mirror(new SimpleAxis(new Vector(1,0,0)));

            // The track is replaced by a new list, and OfType keeps only mirrored elements that
            // are ITcpTrackCurve.
            var mirrorCurvesTask = Task.Factory.StartNew(() => programCurveData.TcpTrack = programCurveData.TcpTrack.Select(x => x.Mirror(XAxis)).OfType<ITcpTrackCurve>().ToList());
            var mirrorNumericalControlCurveTask = Task.Factory.StartNew(() => MirrorAtXAxis(programCurveData.NcTrack));
            Task.WaitAll(new[] { mirrorCurvesTask, mirrorNumericalControlCurveTask });
        }
        public static void MirrorAtXAxis(List<INumericalControlCurve> numericalControlCurves)
        {
            for (int i = 0; i < numericalControlCurves.Count; i++)
            {
                var numericalControlCurve = numericalControlCurves[i];
                numericalControlCurves[i] =
                    (INumericalControlCurve) numericalControlCurve.Mirror(XAxis);
                // The special points are taken from the curve as it was before mirroring and are
                // rebuilt mirrored, so they are not mirrored twice.
                numericalControlCurves[i].SpecialStartPoint = GetMirroredSpecialProgramPoint(numericalControlCurve.SpecialStartPoint);
                numericalControlCurves[i].SpecialEndPoint = GetMirroredSpecialProgramPoint(numericalControlCurve.SpecialEndPoint);
            }
        }

        private static ISpecialProgramPoint GetMirroredSpecialProgramPoint(ISpecialProgramPoint specialProgramPoint)
        {
            // A missing special point stays null.
            if (specialProgramPoint == null)
                return null;

            return new SpecialProgramPoint(GetMirroredPoint(specialProgramPoint.RootPoint),
                                                          specialProgramPoint.SpecialProgramValueX, 
                                                          InvertMultiplication(specialProgramPoint.SpecialProgramValueY));
        }

        /// <summary>
        /// Inverts the sign of a Y special value. If it is already a multiplication whose left
        /// factor is a double of magnitude 1, that factor is negated in place of adding a level, so
        /// 1*v becomes -1*v and -1*v becomes 1*v, with its scaling flag kept. Any other value is
        /// wrapped: 2*v becomes -1*(2*v).
        /// </summary>
        private static SpecialProgramValueMultiplication InvertMultiplication(ISpecialProgramValue yValue)
        {
            if (yValue is SpecialProgramValueMultiplication multi)
            {
                if (multi.ValueLeft is SpecialProgramDoubleValue value)
                {
                    if(Math.Abs(value.Value).Equals(1.0))
                        return new SpecialProgramValueMultiplication(new SpecialProgramDoubleValue(value.Value * -1, value.IsScaling),multi.ValueRight);
                }
            }
            return new SpecialProgramValueMultiplication(new SpecialProgramDoubleValue(-1, false), yValue);
        }

        private static IPoint GetMirroredPoint(IPoint point)
        {
            // X and Z are kept, and only Y changes sign.
            return new Point(point.X, point.Y*-1, point.Z);
        }
    }

}
