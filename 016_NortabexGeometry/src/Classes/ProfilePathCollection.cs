using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes
{
    /// <inheritdoc />
    /// <summary>
    /// This class is used to store profile data from a turning profile machine.
    /// The profile input has to contain a lead in which describes the path from the start point to the point of action.
    /// </summary>
    [Immutable]
    public class ProfilePathCollection: IEnumerable<ICurve>
    {

        /// <summary>
        /// Sum of the shift that moves the first curve's start to the origin, then the origin to
        /// the point of action, then along each lead-in curve; applied by callers, not to the
        /// stored curves.
        /// </summary>
        public IVector Translation { get; }

        private readonly List<ICurve> _path;

        public ProfilePathCollection(IPoint pointOfAction, CurvePairCollection<INumericalControlCurve> curves)
        {
            var pathWithoutLeadIn = curves.Select(x => x.Partner).ToList();

            // -1 when no curve carries LeadInEnd; the lead-in loop then adds nothing and the path
            // starts at index -1, which throws.
            var leadInEndCurveIndex = pathWithoutLeadIn.FindIndex(x => x.NcType.HasFlag(NcCurveType.LeadInEnd));
            // Searches the same LeadInEnd flag as the line above, so the kept range runs from the
            // first to the last curve flagged LeadInEnd, inclusive.
            var leadOutStartCurveIndex = pathWithoutLeadIn.FindLastIndex(x => x.NcType.HasFlag(NcCurveType.LeadInEnd));

            // Translate path so that pos is at 0
            Translation = new Vector(new Point(0,0,0), curves.ElementAt(0).StartPoint);
                
            // Translate coordinate so that ps is at pos
            Translation = Translation.Add(new Vector(pointOfAction, new Point(0, 0, 0)));

            // Translate coordinates of path for lead in
            for (int i = 0; i < leadInEndCurveIndex; i++)
            {
                // Each lead-in curve adds its chord, so the offset accumulates the full lead-in
                // displacement up to the LeadInEnd curve.
                Translation = Translation.Add(new Vector(
                    curves.ElementAt(i).StartPoint, 
                    curves.ElementAt(i).EndPoint));
            }

            _path = new List<ICurve>();
            for (int i = leadInEndCurveIndex; i < leadOutStartCurveIndex+1 ; i++)
            {
                var curve = curves.ElementAt(i);
                // Arcs are replaced by the curves ArcConversionTools returns, so _path can hold
                // more entries than the selected range.
                if(curve is Arc arc)
                    _path.AddRange(ArcConversionTools.Convert(arc));
                else
                    _path.Add(curve);

            }
        }

        public IEnumerator<ICurve> GetEnumerator()
        {
            return _path.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
