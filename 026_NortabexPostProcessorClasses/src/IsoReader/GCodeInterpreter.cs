/*
 * Turns one tokenized G-code line into a curve that starts at the previous end point: G00/G01
 * tokens give a Line, G02/G03 tokens an Arc, and anything else gives null. The Z word becomes the
 * curve's x and the X word its y, each multiplied by an axis factor and the scaling factor. Parse
 * failures are caught and also return null, so callers must treat null as "no curve" for both
 * unrecognized and malformed lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.PostProcessor.Classes.IsoReader
{
	public class GCodeInterpreter
	{
		public GCodeInterpreter(GCodeInterpreterSettings settings)
		{
			Settings = settings;
		}
		 
		private GCodeInterpreterSettings Settings { get; }


		public ICurve GetCurve(IPoint lastPoint, List<string> programLine)
		{
			// Lines are tested before arcs, so a token list holding both G01 and G02 yields a
			// Line.
			if (ContainsLine(programLine))
			{
				return GetLine(lastPoint, programLine);
			}
			else if (ContainsArc(programLine))
			{
				return GetArc(lastPoint, programLine);
			}
			else
			{
				return null;
			}
		}

		public bool ContainsLine(List<string> line)
		{
			return line.Count(x => x.StartsWith("G00") || x.StartsWith("G01")) > 0;
		}

		public bool ContainsArc(List<string> line)
		{
			return line.Count(x => x.StartsWith("G02") || x.StartsWith("G03")) > 0;
		}

		public ICurve GetLine(IPoint startPoint, List<string> programLine)
		{
			try
			{
				var xValue = GetXValue(programLine);
				var yValue = GetYValue(programLine);

				return new Line(startPoint, new Point(xValue, yValue, 0));
			}
			catch
			{
				return null;
			}
		}

		public ICurve GetArc(IPoint startPoint, List<string> programLine)
		{
			try
			{
				// True when a G03 token is present; the flag picks the +Z normal and is also
				// passed as the ccw argument of GetCenterPoint.
				var clockwise = programLine.Count(str => str.StartsWith("G03")) > 0;
				var xValue = GetXValue(programLine);
				var yValue = GetYValue(programLine);
				var rValue = GetRValue(programLine);
				var endPoint = new Point(xValue, yValue, 0);
				var center = GetCenterPoint(startPoint, rValue, endPoint, clockwise);

				var normal = new Vector(0, 0, clockwise ? 1 : -1);
				var axis = new Axis(center, normal);

				return new Arc(axis, rValue, startPoint, endPoint);
			}
			catch
			{
				return null;
			}
		}

		private double GetXValue(IEnumerable<string> programLine)
		{
			return GetValue(programLine, 'Z') * Settings.XFactor * Settings.ScalingFactor;
		}

		private double GetYValue(IEnumerable<string> programLine)
		{
			return GetValue(programLine, 'X') * Settings.YFactor * Settings.ScalingFactor;
		}

		private double GetRValue(IEnumerable<string> programLine)
		{
			// The radius uses XFactor, the same factor as the x coordinate.
			return GetValue(programLine, 'R') * Settings.XFactor * Settings.ScalingFactor;
		}

		private double GetValue(IEnumerable<string> programLine, char prefix)
		{
			// Takes the first token containing the letter anywhere (case-sensitive) and parses
			// everything after its first character, e.g. "Z12.5" gives 12.5. A missing word makes
			// First throw, which GetLine and GetArc catch.
			return Convert.ToDouble(programLine.First(str => str.Contains(prefix)).Substring(1), CultureInfo.InvariantCulture);
		}

		private IPoint GetCenterPoint(IPoint startPoint, double r, IPoint endPoint, bool ccw)
		{
			var chordLength = startPoint.Distance(endPoint);
			var chordVector = new Vector(startPoint, endPoint);
			var midPoint = startPoint.Translate(chordVector.Multiply(0.5));
			// r minus this distance equals sqrt(r² − (c/2)²), the gap from chord midpoint to
			// center: r 5 and chord 8 give distance 2 and a shift of 3. A chord longer than 2r
			// makes the root NaN.
			var distance = r - 0.5 * Math.Sqrt(4 * r * r - chordLength * chordLength);
			// A quarter turn about +Z (positive when ccw is true, negative otherwise) moves the
			// center onto one side of the chord's perpendicular bisector.
			var directionVector = chordVector
				.Rotate(new Vector(0, 0, 1), (ccw ? 0.5 : -0.5) * Math.PI)
				.Normalize();
			return midPoint.Translate(directionVector.Multiply(r - distance));
		}
	}
}
