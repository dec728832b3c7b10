/*
 * Rounds inner corners in a closed profile, where a chain of inner corners may wrap from the last
 * curves around to the first. GetStartIndex counts the trailing curves that belong to such a
 * wrapping chain and AddStartCurves collects them. DoRounding then handles that chain at index 0
 * and stops its scan before those trailing curves. Each chain goes through the base class's index
 * lists, overlap cleanup and fillet building, while curves outside chains are copied unchanged.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Extensions;

#endregion

namespace Nortabex.Geometry.Tools.Rounding
{
    [ExcludedFromCodeAnalysis]
    public class RoundInnerCornersInClosedProfile : RoundInnerCorners
    {
        #region Constructors

        public RoundInnerCornersInClosedProfile(double roundingRadius) : base(roundingRadius)
        {
        }

        /// <summary>
        /// Returns 0 unless the last-to-first join is an inner corner. Example: with six curves,
        /// joins 5→0 and 4→5 inner and 3→4 plain, step 0 tests 4→5 and continues, step 1 tests 3→4
        /// and breaks, so 1 is returned. If every join is an inner corner, lastIndex is returned.
        /// </summary>
        public int GetStartIndex()
        {
            var lastIndex = TemporaryRawCurves.Count - 1;
            var index = 0;
            if (TemporaryRawCurves.Last().InnerCornerTransition(TemporaryRawCurves.First()))
            {
                for (; index < lastIndex; index++)
                {
                    if (TemporaryRawCurves[lastIndex - index - 1].InnerCornerTransition(TemporaryRawCurves[lastIndex - index]) == false)
                    {
                        break;
                    }
                }
            }
            return index;
        }
        public List<ICurve> AddStartCurves(int startIndex)
        {

            var newStartCurves = new List<ICurve>();

            var lastIndex = TemporaryRawCurves.Count - 1;
            // Takes the last startIndex + 1 curves; with six curves and startIndex 1, that is
            // curves 4 and 5.
            newStartCurves.AddRange(TemporaryRawCurves.GetRange(lastIndex - startIndex, startIndex + 1));

            // When startIndex equals lastIndex, the range already begins at curve 0, so curve 0 is
            // not added twice.
            if (lastIndex != startIndex)
            {
                newStartCurves.Add(TemporaryRawCurves[0]);
            }

            return newStartCurves;
        }

        #endregion

        #region Methods

        protected override bool DoRounding()
        {
            var modificationDone = false;
            var roundedProfile = new List<ICurve>();

            var lastIndex = TemporaryRawCurves.Count - 1;

            var startIndexToClosed = 0;

            var innerCornerWithStartEndConnected = false;
            var innerCornerPointsRecorded = false;
            var index = 0;
            // The bound lastIndex - startIndexToClosed keeps the scan off the trailing curves
            // already taken by a wrapping chain.
            while (index < lastIndex - startIndexToClosed && Error == InnerCornerRoundingError.NoError)
            {
                // && binds before ||, so the wrap test applies only at index 0.
                if (index == 0 && TemporaryRawCurves.Last().InnerCornerTransition(TemporaryRawCurves.First()) || TemporaryRawCurves[index].InnerCornerTransition(TemporaryRawCurves[index + 1]))
                {
                    var innerCornerCurves = new List<ICurve>();

                    if (index == 0 && TemporaryRawCurves.Last().InnerCornerTransition(TemporaryRawCurves.First()))
                    {
                        innerCornerWithStartEndConnected = true;
                        startIndexToClosed = GetStartIndex();
                        innerCornerCurves = AddStartCurves(startIndexToClosed);
                    }

                    // The helper fills innerCornerCurves from TemporaryRawCurves up to the given
                    // bound; the scan resumes after the index it returns.
                    index = RoundInnerCornerTools.AddInnerCornerSegmentsReturnLastInnerCornerIndex(index, lastIndex - startIndexToClosed, innerCornerCurves, TemporaryRawCurves);

                    if (Iteration == 0)
                    {
                        // The end points of all chain curves but the last are the joins inside the
                        // chain, so three curves give two points. They are recorded only on the
                        // first pass, so they describe the input profile.
                        var chainCornerPoints = innerCornerCurves.Select(c => c.EndPoint).ToList();
                        chainCornerPoints.Remove(chainCornerPoints.Last());
                        InnerCornerPoints = innerCornerPointsRecorded ? InnerCornerPoints.Concat(chainCornerPoints).ToList() : chainCornerPoints;
                        innerCornerPointsRecorded = true;
                    }

                    MakeIndexRoundingLists(innerCornerCurves, out var startElementIndex, out var endElementIndex, out var roundingElements);
                    CleanRoundingIntersections(innerCornerCurves, ref roundingElements, ref startElementIndex, ref endElementIndex);

                    var roundedInnerCorners = BuildRoundedInnerCorners(innerCornerCurves, startElementIndex, endElementIndex, ref modificationDone);
                    roundedProfile.AddRange(RoundInnerCornerTools.ConnectRoundedInnerCorners(roundedInnerCorners, InnerCornerSegementIsClosedAndHasInnerCornerAtStartEnd(innerCornerCurves)));
                    index++;
                }
                else
                {
                    roundedProfile.Add(TemporaryRawCurves[index]);
                    index++;
                }
            }

            // The loop never handles the last curve by itself. It is appended when the scan
            // stopped exactly on it and no wrapping chain owns it; when a chain took it, index is
            // already past the bound.
            if (index == lastIndex - startIndexToClosed && !innerCornerWithStartEndConnected)
            {
                roundedProfile.Add(TemporaryRawCurves.Last());
            }

            SetRoundedProfile(roundedProfile);
            // True makes Round run another pass on this result.
            return modificationDone && Error == InnerCornerRoundingError.NoError;
        } 

        #endregion
    }
}
