using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Classes;
using Vector2D = Nortabex.Geometry2D.Classes.Vector2D;

namespace Nortabex.Dimensioning
{
	/// <summary>
	/// Class representing the label of a countour line, containing its level.
	/// </summary>
	public class ContourLabel : DimensionString, Common.IContourLabel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ContourLabel"/> class.
		/// </summary>
		/// <param name="scale">The scale.</param>
		/// <param name="text">The text of the label.</param>
		/// <param name="location">The location of the label.</param>
		/// <param name="markers">The <see cref="MarkerCollection"/></param>
		public ContourLabel(double scale, string text, IPoint2D location, MarkerCollection markers) : base(scale, text, Alignment.Center)
		{
			// Text curves are moved to the label location before the markers are added; the
			// markers themselves are not moved.
			var curves = this.Translate(new Vector2D(location)).ToList();
			curves.AddRange(markers);
			Curves = curves;
		}
	}
}
