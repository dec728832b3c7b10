/*
 * Wraps a B-spline contour segment with a settable Tag, handing feed, angle and spline to the
 * ContourBSpline base and exposing the tag through ITaggedCurve.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Core.Classes.Extrema
{
	public class TaggedBSpline : ContourBSpline, ITaggedCurve

    {
	#region Constructors

			public TaggedBSpline(double feed, double bAngle, BSpline bSpline, Tag tag)
			: base (feed, bAngle, bSpline)
		{
			this.Tag = tag;
		}

		#endregion Constructors

			#region Properties

		public Tag Tag { get; set; }

        #endregion Properties
    }
}
