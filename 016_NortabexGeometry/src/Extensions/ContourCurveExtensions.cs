namespace Nortabex.Geometry.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Core.Classes.PropertyCurves;
    using Core.Extensions;
    using Core.Tools;

    /// <summary>
    /// The contour curve extensions.
    /// </summary>
    public static class ContourCurveExtensions
    {
        /// <summary>
        /// The mirror.
        /// </summary>
        /// <param name="curves">
        /// The curves.
        /// </param>
        /// <param name="axis">
        /// The axis.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<IContourCurve> Mirror(this List<IContourCurve> curves, ISimpleAxis axis)
        {
            return curves.Select(curve => (IContourCurve)curve.Mirror(axis)).ToList();
        }

        /// <summary>
        /// The change direction without corresponding indexes.
        /// </summary>
        /// <param name="curves">
        /// The curves.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<ITcpTrackCurve> ChangeDirectionWithoutCorrespondingIndex(
                this List<ITcpTrackCurve> curves)
        {
            // This only reverses the order and direction of the curves;
            // CorrespondingNumericalControlCurveIndex is not carried over.
            var returnCurves = new List<ITcpTrackCurve>();
            for (var i = curves.Count - 1; i >= 0; i--)
            {
                returnCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(curves[i], curves[i].Reverse()));
            }

            return returnCurves;
        }

        /// <summary>
        /// The change direction.
        /// </summary>
        /// <param name="curves">
        /// The curves.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<ITcpTrackCurve> ChangeDirection(this List<ITcpTrackCurve> curves)
        {
            var returnCurves = new List<ITcpTrackCurve>();

            // Inverting indexes for NC curves
            var correspondingIndexes =
                    curves.Select(c => c.CorrespondingNumericalControlCurveIndex).ToList().ChangeDirection();

            // After reversal, the output at position k takes the k-th entry of the reversed index
            // list, so each curve keeps its tie to its NC curve.
            for (var i = curves.Count - 1; i >= 0; i--)
            {
                returnCurves.Add(PropertyCurveFactory.CreateTcpTrackCurve(curves[i], curves[i].Reverse()));
                returnCurves.Last().CorrespondingNumericalControlCurveIndex =
                        correspondingIndexes[curves.Count - (i + 1)];
            }

            return returnCurves;
        }

        /// <summary>
        /// The intersects with.
        /// </summary>
        /// <param name="curves">
        /// The curves.
        /// </param>
        /// <param name="otherCurves">
        /// The other curves.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool IntersectsWith(this List<IContourCurve> curves, List<IContourCurve> otherCurves)
        {
            // Both lists are treated as plain curves for the test.
            return curves.ToList<ICurve>().IntersectsWith(otherCurves.ToList<ICurve>());
        }

        /// <summary>
        /// The filter.
        /// </summary>
        /// <param name="curves">
        /// The curves.
        /// </param>
        /// <param name="types">
        /// The types.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<IContourCurve> Filter(this List<IContourCurve> curves, params Type[] types)
        {
            // Matching is on the exact runtime type, so derived types do not match. An empty types
            // list returns an empty result.
            return curves.Where(c => types.Contains(c.GetType())).ToList();
        }
    }
}
