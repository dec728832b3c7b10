/*
 * Adds a mutable Tag to a ContourBSpline, passing feed, BAngle and the B-spline straight to the
 * base constructor.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
	public class TaggedBSpline : ContourBSpline, ITaggedCurve
	{
		public TaggedBSpline(double feed, double bAngle, BSpline bSpline, Tag tag) : base(feed, bAngle, bSpline) => Tag = tag;


		#region ITaggedCurve Members

		public Tag Tag { get; set; }

		#endregion
	}
}
