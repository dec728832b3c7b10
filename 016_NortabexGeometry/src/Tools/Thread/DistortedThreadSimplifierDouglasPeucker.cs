/*
 * Turns a distorted profile into straight lines. It compresses the points with
 * DouglasPeucker.CompressPolyline at tolerance 0.0005, then joins each pair of consecutive kept
 * points with a Line.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Thread
{
	public class DistortedThreadSimplifierDouglasPeucker : IDistortedThreadSimplifier
	{
		public List<ICurve> GetSimplifiedDistortedProfileCurves(List<IPoint> distortedProfile)
		{
			var simplifier = new DouglasPeucker();
			var compressedPolyLine = simplifier.CompressPolyline(distortedProfile, 0.0005);
			var result = new List<ICurve>();
			// n kept points give n - 1 lines. Zero or one kept point gives an empty list.
			for (var i = 0; i < compressedPolyLine.Count - 1; i++)
			{
				result.Add(new Line(compressedPolyLine[i], compressedPolyLine[i + 1]));
			}

			return result;
		}
	}
}
