using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry.Classes.NcAnimation
{
    [ExcludedFromCodeAnalysis]
    public static class NcAnimationService
    {
        /** Method creates a combined list of all tool path and all feed rates. If the machine is at a full stop in the
         * given path, a path firm line from the end path will contain the attribute "-1" in the tcpTrackCorrespondingNcIndex,
         * since here is no feed rate.
         **/
        public static List<ITcpTrackCurve> CreateTcpTrackCurves(List<INumericalControlCurve> ncCurves, List<ICurve> tcpCurves, List<int> tcpTrackCorrespondingNcIndex, double maximalFeed)
        {
            List<ITcpTrackCurve> tcpTrackCurves = new List<ITcpTrackCurve>();
            // Starts at maximalFeed, so segments before the first valid NC curve, or with feed 0,
            // use the machine maximum or the last positive feed.
            double maximalRotationFeed = maximalFeed;
            double lastBAngle = double.NaN;
            for (int i = 0; i < tcpCurves.Count; i++)
            {
                // Index -1 or an index past the NC list marks a segment with no NC source; it
                // keeps the last feed and B angle seen.
                if (tcpTrackCorrespondingNcIndex[i] != -1 && tcpTrackCorrespondingNcIndex[i] < ncCurves.Count)
                {
                    var ncCurve = ncCurves[tcpTrackCorrespondingNcIndex[i]];

                    // In case of an arc clamp, there is still a feed rate left in the code. Therefore, the rotation speed needs to be explicitly limited to the
                    // maximal feed rate of the machine.
                    maximalRotationFeed = ncCurve.NcType.HasFlag(NcCurveType.ArcClamp) ? maximalFeed : ncCurve.Feed > 0 ? ncCurve.Feed : maximalRotationFeed;
                    // NaN until a valid NC curve is met, so leading unmatched segments get a NaN B
                    // angle.
                    lastBAngle = ncCurve.BAngle;

                    tcpTrackCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(tcpTrackCorrespondingNcIndex[i], maximalRotationFeed, ncCurve.BAngle, tcpCurves[i]));
                }
                else
                {
                    // Passing -1 flags these segments as having no feed of their own, even when
                    // the NC index was merely out of range.
                    tcpTrackCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(-1, maximalRotationFeed, lastBAngle, tcpCurves[i]));
                }
            }

            return tcpTrackCurves;
        }

        /// <summary>
        /// Method generates the next animation step when the index for the curve and the parameter on the curve are stored in an NcAnimationData object.
        /// Milliseconds since last are the ms since the last animation step. The method uses the time to get the direction and length for the next
        /// animation step. Moreover, it is checked, if the parameter after the animation step is still on the curve of the curve index. If not, the next
        /// curve is used and the code is repeated for the new curve.
        /// </summary>
        public static NcAnimationData GetNextAnimationDataForward(List<ITcpTrackCurve> tcpCurves, NcAnimationData lastNcAnimationData, double millisecondsSinceLast)
        {
            var animationTravelData = GetParameterForMillisecondsForward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, lastNcAnimationData.Parameter);
            millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

            // Leftover time beyond the current curve is spent on the following curves, wrapping to
            // index 0 after the last, so the animation loops.
            while (millisecondsSinceLast > 0.0000000001)
            {
                lastNcAnimationData.CurveIndex ++;
                if (lastNcAnimationData.CurveIndex >= tcpCurves.Count)
                {
                    lastNcAnimationData.CurveIndex = 0;
                }

                // No parameter is passed, so the new curve is entered at its Start.
                animationTravelData = GetParameterForMillisecondsForward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast);
                millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

                lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            }
            lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            return lastNcAnimationData;
        }

        /// <summary>
        /// Method generates the next animation step when the index for the curve and the parameter on the curve are stored in an NcAnimationData object.
        /// Milliseconds since last are the ms since the last animation step. The method uses the time to get the direction and length for the next
        /// animation step. Moreover, it is checked, if the parameter after the animation step is still on the curve of the curve index. If not, the next
        /// curve is used and the code is repeated for the new curve.
        /// </summary>
        public static NcAnimationData GetNextAnimationDataBackward(List<ITcpTrackCurve> tcpCurves, NcAnimationData lastNcAnimationData, double millisecondsSinceLast)
        {
            var animationTravelData = GetParameterForMillisecondsBackward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, lastNcAnimationData.Parameter);
            millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

            // Mirror of the forward loop: walks to earlier curves and wraps from index 0 to the
            // last curve.
            while (millisecondsSinceLast > 0.0000000001)
            {
                lastNcAnimationData.CurveIndex--;
                if (lastNcAnimationData.CurveIndex < 0)
                {
                    lastNcAnimationData.CurveIndex = tcpCurves.Count -1;
                }

                // No parameter is passed, so the new curve is entered at its End.
                animationTravelData = GetParameterForMillisecondsBackward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast);

                millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

                lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            }

            lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            return lastNcAnimationData;
        }

        /// <summary>
        /// This method creates the animation travel data.
        /// </summary>
        /// <param name="tcpTrackCurve">The defined ITcpTrackCurve.</param>
        /// <param name="milliseconds">Passed time in milliseconds since last step.</param>
        /// <param name="lastParameter">The last curve parameter.</param>
        public static NcAnimationTravelData GetParameterForMillisecondsForward(ITcpTrackCurve tcpTrackCurve, double milliseconds, double lastParameter = double.NaN)
        {
            // Input here is in feed in mm/min.
            // Output is in mm/s.
            var feedPerSecond = tcpTrackCurve.Feed/60/1000;

            // Traveled mm in time.
            var travelLength = milliseconds * feedPerSecond;

            // Line
            if (tcpTrackCurve is TcpTrackLine)
            {
                // Distance on the curve.
                var parameter = double.IsNaN(lastParameter)
                    ? tcpTrackCurve.End - tcpTrackCurve.Start // Line length (curve)
                    : tcpTrackCurve.End - lastParameter; // Distance from last parameter (curve)

                // Remaining length shorter than this step: clamp to End and report only the time
                // actually used, so the caller carries the rest over.
                if (parameter < travelLength)
                {
                    // If the travel path is longer than the path, the machine should stop at the end of the line.
                    return new NcAnimationTravelData(parameter / feedPerSecond, tcpTrackCurve.End);
                }

                // At the middle of the path
                var lastParameterAtEndOfStep =  double.IsNaN(lastParameter) 
                    ? tcpTrackCurve.Start + travelLength 
                    : lastParameter + travelLength;

                // travelLength / feedPerSecond equals milliseconds; a feed of 0 makes this NaN,
                // and the caller's loop then stops.
                return new NcAnimationTravelData(travelLength / feedPerSecond, lastParameterAtEndOfStep);
            }

            // Arc
            if (tcpTrackCurve is TcpTrackArc arc)
            {
                // Distance on the curve.
                var parameter = double.IsNaN(lastParameter)
                    ? (tcpTrackCurve.End - tcpTrackCurve.Start) * arc.Radius  // Line length (curve)
                    : (tcpTrackCurve.End - lastParameter) * arc.Radius; // Distance from last parameter (curve)

                // Arc parameters are angles; multiplying by Radius turns the angular remainder
                // into arc length, e.g. 0.5 rad at radius 20 is 10 mm.
                if (parameter < travelLength)
                {
                    // If the travel path is longer than the path, the machine should stop at the end of the line.
                    return new NcAnimationTravelData(parameter / feedPerSecond, tcpTrackCurve.End);
                }

                // At the middle of the path
                var lastParameterAtEndOfStep = double.IsNaN(lastParameter)
                    ? tcpTrackCurve.Start + travelLength/arc.Radius
                    : lastParameter + travelLength/arc.Radius;

                return new NcAnimationTravelData(travelLength / feedPerSecond, lastParameterAtEndOfStep);
            }

            // Only TcpTrackLine and TcpTrackArc are handled.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// This method creates the animation travel data.
        /// </summary>
        /// <param name="tcpTrackCurve">The defined ITcpTrackCurve.</param>
        /// <param name="milliseconds">Passed time in milliseconds since last step.</param>
        /// <param name="lastParameter">The last curve parameter.</param>
        public static NcAnimationTravelData GetParameterForMillisecondsBackward(ITcpTrackCurve tcpTrackCurve, double milliseconds, double lastParameter = double.NaN)
        {
            // Input here is in feed in mm/min.
            // Output is in mm/s.
            var feedPerSecond = tcpTrackCurve.Feed / 60 / 1000;

            // Traveled mm in time.
            var travelLength = milliseconds * feedPerSecond;

            // Line
            if (tcpTrackCurve is TcpTrackLine)
            {
                // Distance on the curve.
                var parameter = double.IsNaN(lastParameter)
                    ? tcpTrackCurve.End - tcpTrackCurve.Start  // Line length (curve)
                    : lastParameter - tcpTrackCurve.Start; // Distance from last parameter (curve)

                // Backward clamp goes to Start, measuring the remainder from lastParameter down to
                // Start.
                if (parameter < travelLength)
                {
                    // If the travel path is longer than the path, the machine should stop at the end of the line.
                    return new NcAnimationTravelData(parameter / feedPerSecond, tcpTrackCurve.Start);
                }

                // At the middle of the path
                var lastParameterAtEndOfStep = double.IsNaN(lastParameter) 
                    ? tcpTrackCurve.End - travelLength 
                    : lastParameter - travelLength;

                return new NcAnimationTravelData(travelLength / feedPerSecond, lastParameterAtEndOfStep);
            }

            // Arc
            if (tcpTrackCurve is TcpTrackArc arc)
            {
                // Distance on the curve.
                var parameter = double.IsNaN(lastParameter)
                    ? (tcpTrackCurve.End - tcpTrackCurve.Start) * arc.Radius  // Line length (curve)
                    : (lastParameter - tcpTrackCurve.Start) * arc.Radius; // Distance from last parameter (curve)

                // Same as the forward case with the remaining angle taken down to Start.
                if (parameter < travelLength)
                {
                    // If the travel path is longer than the path, the machine should stop at the end of the line.
                    return new NcAnimationTravelData(parameter / feedPerSecond, tcpTrackCurve.Start);
                }

                // At the middle of the path
                var lastParameterAtEndOfStep = double.IsNaN(lastParameter)
                    ? tcpTrackCurve.End - travelLength/arc.Radius
                    : lastParameter - travelLength/arc.Radius;

                return new NcAnimationTravelData(travelLength / feedPerSecond, lastParameterAtEndOfStep);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Method generates the next animation step when the index for the curve and the parameter on the curve are stored in an NcAnimationData object.
        /// Milliseconds since last are the ms since the last animation step. The method uses the time to get the direction and length for the next
        /// animation step. Moreover, it is checked, if the parameter after the animation step is still on the curve of the curve index. If not, the next
        /// curve is used and the code is repeated for the new curve.
        /// </summary>
        public static NcAnimationData GetNextAnimationDataWithConstantRpmForward(List<ITcpTrackCurve> tcpCurves, NcAnimationData lastNcAnimationData, double millisecondsSinceLast, double rpm)
        {
            var animationTravelData = GetParameterForMillisecondsWithConstantRpmForward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, rpm, lastNcAnimationData.Parameter);
            millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

            // Uses a coarser 0.01 ms tolerance than the feed-based loops because the constant-rpm
            // search is iterative and only converges approximately.
            while (millisecondsSinceLast > 0.01)
            {
                lastNcAnimationData.CurveIndex++;
                if (lastNcAnimationData.CurveIndex >= tcpCurves.Count)
                {
                    lastNcAnimationData.CurveIndex = 0;
                }

                animationTravelData = GetParameterForMillisecondsWithConstantRpmForward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, rpm);
                millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

                lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            }
            lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            return lastNcAnimationData;
        }

        /// <summary>
        /// Method generates the next animation step when the index for the curve and the parameter on the curve are stored in an NcAnimationData object.
        /// Milliseconds since last are the ms since the last animation step. The method uses the time to get the direction and length for the next
        /// animation step. Moreover, it is checked, if the parameter after the animation step is still on the curve of the curve index. If not, the next
        /// curve is used and the code is repeated for the new curve.
        /// </summary>
        public static NcAnimationData GetNextAnimationDataWithConstantRpmBackward(List<ITcpTrackCurve> tcpCurves, NcAnimationData lastNcAnimationData, double millisecondsSinceLast, double rpm)
        {
            var animationTravelData = GetParameterForMillisecondsWithConstantRpmBackward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, rpm , lastNcAnimationData.Parameter);
            millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

            while (millisecondsSinceLast > 0.01)
            {
                lastNcAnimationData.CurveIndex--;
                if (lastNcAnimationData.CurveIndex < 0)
                {
                    lastNcAnimationData.CurveIndex = tcpCurves.Count - 1;
                }

                animationTravelData = GetParameterForMillisecondsWithConstantRpmBackward(tcpCurves[lastNcAnimationData.CurveIndex], millisecondsSinceLast, rpm);

                millisecondsSinceLast -= animationTravelData.TraveledMilliseconds;

                lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            }

            lastNcAnimationData.Parameter = animationTravelData.LastCurveParameter;
            return lastNcAnimationData;
        }

        /// <summary>
        /// Finds the parameter on the curve where the polar angle of the point about the origin has
        /// turned by the angle the spindle covers in milliseconds at rpm. Example: 60 rpm for 250
        /// ms gives a maximal angle of pi/2.
        /// </summary>
        public static NcAnimationTravelData GetParameterForMillisecondsWithConstantRpmForward(ITcpTrackCurve tcpTrackCurve, double milliseconds, double rpm, double lastParameter = double.NaN)
        {
            // Maximal rotation angle in this step at constant rpm
            var maximalAngle = System.Math.Abs(rpm * 2 * System.Math.PI / 60 * (milliseconds / 1000));

            var columnsRow = new Trigonometry();
            // Set current window
            var angleCurrentStart = double.IsNaN(lastParameter) 
                ? tcpTrackCurve.Start
                : lastParameter;

            var pointCurrentStart = tcpTrackCurve.Point(angleCurrentStart);

            var bAngleStart = columnsRow.GetAngle(pointCurrentStart.X, pointCurrentStart.Y);

            // Search starts with a tenth of the remaining parameter range and is halved after
            // every overshoot, a bisection-like refinement.
            var angleStepSize = (tcpTrackCurve.End - angleCurrentStart) / 10;

            var distanceCurrentStep = 0.0;

            // Stops when the time equivalent of the turned angle is within 0.0001 ms of
            // milliseconds, or when the End is reached and the step has shrunk below 1e-8.
            while ((angleCurrentStart < tcpTrackCurve.End || angleStepSize > 0.00000001) && System.Math.Abs(distanceCurrentStep / (rpm * 2 * System.Math.PI / 60) * 1000 - milliseconds) > 0.0001)
            {
                // Overshoot in angle or past End: undo the last step and halve it before stepping
                // again.
                if (System.Math.Abs(distanceCurrentStep) > maximalAngle || angleCurrentStart > tcpTrackCurve.End)
                {
                    angleCurrentStart -= angleStepSize;
                    angleStepSize /= 2;
                }

                angleCurrentStart += angleStepSize;

                pointCurrentStart = tcpTrackCurve.Point(angleCurrentStart);
                distanceCurrentStep = System.Math.Abs(columnsRow.GetAngle(pointCurrentStart.X, pointCurrentStart.Y) - bAngleStart);

                // Angle differences above 3/2 pi are taken as wraps across the 0/2 pi seam and
                // folded back to the short way round.
                if (distanceCurrentStep > System.Math.PI * 3 / 2)
                {
                    distanceCurrentStep = System.Math.Abs(distanceCurrentStep - 2 * System.Math.PI);
                }
            }

            // Returned time follows from the angle actually turned, so it can be less than
            // milliseconds when the curve ends first.
            return new NcAnimationTravelData(distanceCurrentStep / (rpm * 2 * System.Math.PI / 60) * 1000, angleCurrentStart);
        }

        /// <summary>
        /// Backward counterpart: starts from End or lastParameter and searches toward Start.
        /// </summary>
        public static NcAnimationTravelData GetParameterForMillisecondsWithConstantRpmBackward(ITcpTrackCurve tcpTrackCurve, double milliseconds, double rpm, double lastParameter = double.NaN)
        {
            // Maximal rotation angle in this step at constant rpm
            var maximalAngle = System.Math.Abs(rpm * 2 * System.Math.PI / 60 * (milliseconds / 1000));

            var columnsRow = new Trigonometry();

            // Set current window
            var angleCurrentStart =  double.IsNaN(lastParameter) 
                ? tcpTrackCurve.End
                : lastParameter;

            var pointCurrentStart = tcpTrackCurve.Point(angleCurrentStart);

            var bAngleStart = columnsRow.GetAngle(pointCurrentStart.X, pointCurrentStart.Y);
            var angleStepSize = (angleCurrentStart - tcpTrackCurve.Start) / 10;

            var distanceCurrentStep = 0.0;

            while ((angleCurrentStart > tcpTrackCurve.Start || angleStepSize > 0.00000001) && System.Math.Abs(distanceCurrentStep / (rpm * 2 * System.Math.PI / 60) * 1000 - milliseconds) > 0.0001)
            {
                // Overshoot in angle or below Start: step back up and halve the step.
                if (System.Math.Abs(distanceCurrentStep) > maximalAngle || angleCurrentStart < tcpTrackCurve.Start)
                {
                    angleCurrentStart += angleStepSize;
                    angleStepSize /= 2;
                }

                angleCurrentStart -= angleStepSize;

                pointCurrentStart = tcpTrackCurve.Point(angleCurrentStart);
                distanceCurrentStep = System.Math.Abs(columnsRow.GetAngle(pointCurrentStart.X, pointCurrentStart.Y) - bAngleStart);

                if (distanceCurrentStep > System.Math.PI * 3 / 2)
                {
                    distanceCurrentStep = System.Math.Abs(distanceCurrentStep - 2 * System.Math.PI);
                }
            }

            return new NcAnimationTravelData(distanceCurrentStep / (rpm * 2 * System.Math.PI / 60) * 1000, angleCurrentStart);
        }
    }
}
