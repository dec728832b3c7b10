/*
 * Builds a closed roughing outline from a start profile and an end profile. Both are wrapped as
 * tagged curves, the end profile is reversed and appended after the start profile, and straight
 * lines bridge any gap larger than 1e-8 at the two joins. The constructor fills the tagged lists
 * first and then computes RoughingBorderCurves, and any bridge lines are also recorded in
 * AdditionalProfile.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingBorder
    {
        public readonly List<ITaggedCurve> StartProfile;
        public readonly List<ITaggedCurve> EndProfile;
        public readonly List<ITaggedCurve> AdditionalProfile;
        
        public RoughingBorder(List<IContourCurve> startProfile, List<IContourCurve> endProfile)
        {
            StartProfile = startProfile.Select(x 
                => PropertyCurveFactory.CreateTaggedCurve(Tag.Normal, x)).ToList();
            EndProfile = endProfile.Select(x 
                => PropertyCurveFactory.CreateTaggedCurve(Tag.ToBeCut, x)).ToList();
            // Must exist before CreateRoughingBorderCurves runs, since that method adds the bridge
            // lines to it; calling the method again appends them a second time.
            AdditionalProfile = new List<ITaggedCurve>();
            RoughingBorderCurves = CreateRoughingBorderCurves();
        }

        public List<ICurve> RoughingBorderCurves { get; set; }

        public List<ICurve> CreateRoughingBorderCurves()
        {
            // Both profiles must be non-empty, because the joins read their first and last curves.
            var reversedEndProfile = EndProfile.ReverseDirection();
            var roughingBorder = new List<ICurve>(StartProfile);

            if (roughingBorder.Last().EndPoint.Distance(reversedEndProfile[0].StartPoint) > 1e-8)
            {
                var additionalCurve =
                    (ITaggedCurve) CurveFactory.CreateDefaultCurve(roughingBorder.Last(),
                        new Line(roughingBorder.Last().EndPoint, reversedEndProfile[0].StartPoint).GaCurve);
                roughingBorder.Add(additionalCurve);
                AdditionalProfile.Add(additionalCurve);
            }

            roughingBorder.AddRange(reversedEndProfile);

            if (reversedEndProfile[reversedEndProfile.Count - 1].EndPoint.Distance(StartProfile[0].StartPoint) > 1e-8)
            {
                // The closing line uses StartProfile.Last() as its template curve, while the first
                // bridge uses the border's current last curve.
                var additionalCurve =
                    (ITaggedCurve) CurveFactory.CreateDefaultCurve(StartProfile.Last(),
                        new Line(reversedEndProfile.Last().EndPoint, StartProfile[0].StartPoint).GaCurve);
                roughingBorder.Add(additionalCurve);
                AdditionalProfile.Add(additionalCurve);
            }

            roughingBorder = NonAreaEliminator.Eliminate(roughingBorder).ToList();
            return roughingBorder;
        }
    }
}
