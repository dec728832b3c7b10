/*
 * Classifies a list of profile curves as straight, rising, falling or both by the sign of the Y
 * component of their tangents, and stops early once both directions have been seen. Curves are
 * judged by their start tangent, while ContourArc curves also use the end tangent, because an arc
 * can turn from one direction to the other. An empty list yields Straight.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Tools.Profiling.DataClasses;

namespace Nortabex.Geometry.Tools.Profiling
{
    [ExcludedFromCodeAnalysis]
    public static class ContourCourseTools
    {
        public static ContourCourse GetProfileCourse<T>(this List<T> profileCurves) where T : ICurve
        {
            // Tangent Y values within ±1e-8 count as level, so near-horizontal curves don't change
            // the result.
            double epsilon = 1e-8;
            var contourCourse = ContourCourse.Straight;

            foreach (var contourCurve in profileCurves)
            {
                IVector startDerivative = contourCurve.StartDerivative.Tangent;

                ContourCourse GetContourCourse()
                {
                    if (startDerivative.Y < -epsilon)
                        return ContourCourse.Falling;

                    if (startDerivative.Y > epsilon)
                        return ContourCourse.Rising;

                    return ContourCourse.Straight;
                }

                ContourCourse tmpContourCourse = GetContourCourse();

                if (contourCurve is ContourArc)
                {
                    IVector endDerivative = contourCurve.EndDerivative.Tangent;

                    // Combines the start and end of an arc: a level start takes the end's
                    // direction, and a start and end of opposite sign make the arc Both.
                    void UpdateContourCourse()
                    {
                        if (tmpContourCourse == ContourCourse.Straight)
                        {
                            if (endDerivative.Y < -epsilon)
                                tmpContourCourse = ContourCourse.Falling;
                            else if (endDerivative.Y > epsilon)
                                tmpContourCourse = ContourCourse.Rising;
                        }
                        else if (tmpContourCourse == ContourCourse.Rising && endDerivative.Y < -epsilon)
                            tmpContourCourse = ContourCourse.Both;
                        else if (tmpContourCourse == ContourCourse.Falling && endDerivative.Y > epsilon)
                            tmpContourCourse = ContourCourse.Both;
                    }

                    UpdateContourCourse();
                }

                // Merge into the running result. Example: a rising line followed by an arc with
                // tangent Y 0 at its start and -1 at its end gives tmp Falling, which differs from
                // Rising and is not Straight, so the result becomes Both.
                if (contourCourse == ContourCourse.Straight)
                    contourCourse = tmpContourCourse;

                if (tmpContourCourse != contourCourse && tmpContourCourse != ContourCourse.Straight)
                    contourCourse = ContourCourse.Both;

                // Both cannot change any more, so the remaining curves are skipped.
                if (contourCourse == ContourCourse.Both)
                    break;
            }

            return contourCourse;
        }
    }
}
