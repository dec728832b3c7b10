/*
 * Converts a thread profile into its distorted form by handling one tooth section at a time. Each
 * section from ThreadTools.SplitProfileInToothSections goes through FindRepeatingTooth, which
 * returns one representative tooth, a tooth count and the leading and trailing non-tooth curves.
 * That tooth is distorted and simplified once by a ThreadDistortionBuilder, then copied along X
 * once per tooth. Straight connectors close gaps between copies, and CloseTools joins the last
 * copy to the trailing part. The output keeps the section order and the curve order within each
 * section.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Converting;

namespace Nortabex.Geometry.Tools.Thread
{
    public class DistortedThreadCalculator : IDistortedThreadCalculator
    {
        /// <summary>
        /// Distance under which two end points count as joined; the same value also goes to the
        /// section splitter and the tooth search.
        /// </summary>
        private double GapTolerance => 0.0000001;

        public List<ICurve> MakeDistortedThreadProfile(List<ICurve> threadProfile, IThreadProperties threadProperties, double wheelDiameter)
        {
            List<ICurve>  distortedProfile = new List<ICurve>();

            // Sections are handled independently and appended in their original order, so one
            // section's distorted curves never connect to the next section's.
            ThreadTools.SplitProfileInToothSections(threadProfile, threadProperties, GapTolerance)
                       .ForEach(x => distortedProfile.AddRange(MakeDistortedThreadProfilePrivate(x, threadProperties, wheelDiameter)));

            return distortedProfile;
        }

        private List<ICurve> MakeDistortedThreadProfilePrivate(List<ICurve> threadProfile, IThreadProperties threadProperties, double wheelDiameter)
        {
            List<ICurve> distortedProfile = new List<ICurve>();

            FindRepeatingTooth repTooth = new FindRepeatingTooth(threadProfile, threadProperties, GapTolerance);

            ToothProfile toothProfile  = repTooth.CreateToothProfile();

            List<ICurve> tooth = toothProfile.Tooth;

            // Splines produced by the distortion are replaced by arcs and lines within the 0.002
            // tolerance passed to the converter.
            ThreadDistortionBuilder distortionBuilder = new ThreadDistortionBuilder(threadProperties, wheelDiameter, new DistortedThreadSimplifierSpline(new ConverterSplineToArcsAndLines(0.002)));

            // Only one tooth is distorted; the teeth below are translated copies of this result,
            // not separate distortions.
            List<ICurve>  distortedTooth = distortionBuilder.GetSimplifiedDistortedProfileCurves(tooth.ToList(), threadProperties.DressingPosition);

            // With no teeth counted, only the distorted tooth is returned, and the start and end
            // non-tooth parts are left out; every output curve is recreated from the first tooth
            // curve through CurveFactory.
            if (toothProfile.NumberOfTeeth == 0)
            {
                distortedProfile.AddRange(distortedTooth.Select(x => CurveFactory.CreateCurve(tooth.First(), x)));
            }
            else
            {
                // non tooth part at the beginning
                addNonToothPart(toothProfile.StartNonToothPart);

                // teeth
                for (int i = 0; i < toothProfile.NumberOfTeeth; i++)
                {
                    // The offset is whole pitches along X only, e.g. ToothWidthInPitch 1 and Pitch
                    // 2 put tooth i = 3 at X + 6.
                    Vector translation = new Vector(i * toothProfile.ToothWidthInPitch * toothProfile.Pitch, 0, 0);

                    // For i = 0 the offset is zero, so this joins the start non-tooth part to the
                    // first tooth; later it joins consecutive copies.
                    AddLineToNextTooth(distortedProfile, distortedTooth, translation);
                    distortedProfile.AddRange(distortedTooth.Select(curve => CurveFactory.CreateCurve(tooth.First(), curve.Translate(translation))).ToList());
                }

                // non tooth part at the end
                AddConnectionToEndNonToothPart(distortedProfile, toothProfile);

                // This must follow the connection step, which may have replaced the first curve of
                // EndNonToothPart with the curves that close the gap.
                addNonToothPart(toothProfile.EndNonToothPart);
            }

            return distortedProfile;

            // local functions
            void addNonToothPart(List<ICurve> nonToothPart)
            {
                // A section with any non-horizontal curve is distorted and simplified; a section
                // made only of horizontal lines is added unchanged.
                if (nonToothPart.Any(x => !ThreadTools.LineIsHorizontal(x)))
                {
                    distortedProfile.AddRange(distortionBuilder.GetSimplifiedDistortedProfileCurves(nonToothPart, threadProperties.DressingPosition));
                }
                else
                {
                    distortedProfile.AddRange(nonToothPart);
                }
            }
        }

        /// <summary>
        /// Adds a straight bridge from the current last end point to the translated start of the
        /// tooth copy, but only when the gap exceeds GapTolerance; on an empty list it does
        /// nothing.
        /// </summary>
        private void AddLineToNextTooth(List<ICurve> distortedProfile, List<ICurve> distortedTooth, IVector translationToNextTooth)
        {
            if (distortedProfile.Count > 0)
            {
                IPoint startPointNewLine = distortedProfile.Last().EndPoint;
                IPoint endPointNewLine = new Point(distortedTooth[0].StartPoint).Translate(translationToNextTooth);

                if (startPointNewLine.Distance(endPointNewLine) > GapTolerance)
                {
                    distortedProfile.Add(CurveFactory.CreateCurve(distortedProfile.Last(), new Line(startPointNewLine, endPointNewLine)));
                }
            }
        }

        private void AddConnectionToEndNonToothPart(List<ICurve> distortedProfile, ToothProfile toothProfile)
        {
            // Nothing happens when there is no end part or when it already starts at the last end
            // point within GapTolerance.
            if (toothProfile.EndNonToothPart.Count > 0 && distortedProfile.Last().EndPoint.Distance(toothProfile.EndNonToothPart[0].StartPoint) > GapTolerance)
            {
                ConnectToothProfileAndNonToothPart(distortedProfile, toothProfile);
            }
        }

        private void ConnectToothProfileAndNonToothPart(List<ICurve> distortedProfile, ToothProfile toothProfile)
        {
            // The best-strategy closer returns replacements for both curves at the gap, or nulls
            // when it cannot close it.
            List<ICurve> list1, list2;

            (list1, list2) = CloseTools.CloseGapBetweenCurvesWithBestStrategy(distortedProfile.Last(), toothProfile.EndNonToothPart[0]);

            if (list1 != null && list2 != null)
            {
                // The last distorted curve and the first end-part curve are both swapped for their
                // replacements, so the two lists meet without a bridge.
                distortedProfile.Remove(distortedProfile.Last());
                distortedProfile.AddRange(list1);

                toothProfile.EndNonToothPart.Remove(toothProfile.EndNonToothPart.First());
                toothProfile.EndNonToothPart.InsertRange(0, list2);
            }
            else
            {
                // Fallback: a new curve, created from the last curve, runs straight from its end
                // point to the end part's start point.
                distortedProfile.Add(CurveFactory.CreateCurve(distortedProfile.Last(), distortedProfile.Last().EndPoint, toothProfile.EndNonToothPart[0].StartPoint));
            }
        }
    }
}
