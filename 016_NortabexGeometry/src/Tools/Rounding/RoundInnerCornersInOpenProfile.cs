/*
 * Rounds inner corners in an open profile, where no chain wraps from the last curve back to the
 * first. DoRounding walks the curves once and copies each curve whose join with the next is not an
 * inner corner. Each inner-corner chain goes through the base class's index lists, overlap cleanup
 * and fillet building, and its fillets are connected as an open chain.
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
    public class RoundInnerCornersInOpenProfile : RoundInnerCorners
    {
        #region Constructors

        public RoundInnerCornersInOpenProfile(double roundingRadius) : base(roundingRadius)
        {
        }

        #endregion

        #region Methods

        protected override bool DoRounding()
        {
            var modificationDone = false;
            var roundedProfile = new List<ICurve>();

            var lastIndex = TemporaryRawCurves.Count - 1;

            var index = 0;
            for (; index < lastIndex && Error == InnerCornerRoundingError.NoError; index++)
            {
                if (TemporaryRawCurves[index].InnerCornerTransition(TemporaryRawCurves[index + 1]))
                {
                    var innerCornerCurves = new List<ICurve>();
                    
                    // The scan resumes from the returned index, and the for loop's increment then
                    // moves past it.
                    index = RoundInnerCornerTools.AddInnerCornerSegmentsReturnLastInnerCornerIndex(index, TemporaryRawCurves.Count - 1, innerCornerCurves, TemporaryRawCurves);

                    if (Iteration == 0)
                    {
                        // Only the first pass records corner points, so they describe the input
                        // profile; each chain curve but the last contributes its end point.
                        var chainCornerPoints = innerCornerCurves.Select(c => c.EndPoint).ToList();
                        chainCornerPoints.Remove(chainCornerPoints.Last());
                        InnerCornerPoints.AddRange(chainCornerPoints);
                    }

                    MakeIndexRoundingLists(innerCornerCurves, out var startElementIndex, out var endElementIndex, out var roundingElements);
                    CleanRoundingIntersections(innerCornerCurves, ref roundingElements, ref startElementIndex, ref endElementIndex);

                    var roundedInnerCorners = BuildRoundedInnerCorners(innerCornerCurves, startElementIndex, endElementIndex, ref modificationDone);
                    roundedProfile.AddRange(RoundInnerCornerTools.ConnectRoundedInnerCorners(roundedInnerCorners, false));
                }
                else
                {
                    roundedProfile.Add(TemporaryRawCurves[index]);
                }
            }

            // The last curve is appended only when the scan stopped on it; if a chain took it,
            // index has already moved past lastIndex.
            if (index == lastIndex)
            {
                roundedProfile.Add(TemporaryRawCurves.Last());
            }

            SetRoundedProfile(roundedProfile);
            // True makes Round run another pass on this result; an error recorded during the pass
            // forces false.
            return modificationDone && Error == InnerCornerRoundingError.NoError;
        } 

        #endregion
    }
}
