/*
 * Rebuilds profiling and form dresser tools as simplified tools for initial profiling, and writes
 * tools out as C# source text. A single dresser becomes one arc or corner at the origin, rotated
 * by the tool angle. A form dresser becomes left and right arcs or corners with an optional flat
 * line between them, each moved by the TCP plus its own offset. Each rebuilt tool keeps the
 * original TCP, side flag and numeric parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.ProgramGeneration.Roughing
{
	/// <summary>
	/// Extension of profiling tool to create modified tool for the initial profile.
	/// </summary>
	public static class InitialProfilingToolExtension
	{
		/// <summary>
		/// This serves both as a small margin on arc start and end angles and as the multiplier
		/// that converts the tool Angle before rotation.
		/// </summary>
		private const double OneDegreeOffsetInRadiant = MathConstants.DegreeToRadiantFactor;

		/// <summary>
		/// Creates the modified tool for initial profiling.
		/// </summary>
		/// <param name="profilingTool">The profiling tool.</param>
		/// <returns>IProfilingTool.</returns>
		public static IProfilingTool ModifyToolForInitialProfile(this ProfilingTool profilingTool)
		{
			var axis = new Axis(new Point(0, 0, 0), new Vector(0, 0, -1));
			ICurve GetNewArc()
			{
				// The radius comes from the first Arc in the contact geometry; without one, a
				// Corner is used. The start and end angles lie one margin either side of 3π/2.
				if (profilingTool.ContactGeometry.FirstOrDefault(x => x is Arc) is Arc arc)
				{
					return new Arc(axis, arc.Radius, Math.PI * 3 / 2 + OneDegreeOffsetInRadiant,
						Math.PI * 3 / 2 - OneDegreeOffsetInRadiant);
				}

				return new Corner(axis, Math.PI * 3 / 2 + OneDegreeOffsetInRadiant,
					Math.PI * 3 / 2 - OneDegreeOffsetInRadiant);
			}

			var curve = GetNewArc();
			// Angle is multiplied by the constant, so it is treated here as degrees.
			curve = curve.Rotate(new SimpleAxis(new Vector(0, 0, 1)), profilingTool.Angle * OneDegreeOffsetInRadiant);
			return new ProfilingTool(new List<ICurve> { curve }, new List<ICurve>() { curve },
				new Point(profilingTool.Tcp), profilingTool.WorkpieceIsOnLeftSide, profilingTool.Radius, profilingTool.Angle);
		}

		/// <summary>
		/// Creates the modified dresser.
		/// </summary>
		/// <param name="profilingTool">The profiling tool.</param>
		/// <returns>IProfilingTool.</returns>
		public static IProfilingTool CreateModifiedToolForInitialProfile(this FormDresserTool profilingTool)
		{
			//Geometry points at arcs near contact, replacing with arc elements and creating flat segment in between
			var (left, leftExtend) = CreateLeft(profilingTool);
			var (right, rightExtend) = CreateRight(profilingTool);
			var (flatWidth, extend) = CreateFlatWidth(profilingTool);

			// This is an exact comparison, so only a TCP of exactly (0,0) takes the first layout.
			// With RadiusLeft 2, RadiusRight 3 and Width 5, a TCP at the origin gives offsets
			// (2,-2), (2,0) and (7,-3) for left, flat and right, laying the pieces out to the
			// right. Any other TCP gives (-8,-2), (-8,0) and (-3,-3), so the flat piece spans from
			// TCP x-8 to x-3.
			var tcpIsOnOrigin = profilingTool.Tcp.Distance(new Point2D(0, 0)) == 0;
			var vectorLeft = tcpIsOnOrigin
				? new Vector(leftExtend, -leftExtend, 0)
				: new Vector(-rightExtend - extend, -leftExtend, 0);
			var vectorFlatWidth = tcpIsOnOrigin ? new Vector(leftExtend, 0, 0) : new Vector(-rightExtend - extend, 0, 0);
			var vectorRight = tcpIsOnOrigin
				? new Vector(leftExtend + extend, -rightExtend, 0)
				: new Vector(-rightExtend, -rightExtend, 0);

			var tcp = profilingTool.Tcp;
			var tcpAsVector = new Vector(tcp.X, tcp.Y, 0);

			var modifiedLeft = left.Translate(tcpAsVector).Translate(vectorLeft);
			var modifiedRight = right.Translate(tcpAsVector).Translate(vectorRight);
			var curveList = new List<ICurve>() { modifiedLeft };

			// A Width of 0 or less yields no flat piece, so the list then holds two curves instead
			// of three.
			if (flatWidth != null)
			{
				var modifiedFlat = flatWidth.Translate(tcpAsVector).Translate(vectorFlatWidth);
				curveList.Add(modifiedFlat);
			}

			curveList.Add(modifiedRight);

			// The same list instance serves as both contact and cutting geometry; the other
			// parameters pass through unchanged.
			return new FormDresserTool(curveList, curveList, new Point(tcp), profilingTool.WorkpieceIsOnLeftSide,
				profilingTool.IsFromLeftToRight, profilingTool.RadiusLeft, profilingTool.RadiusRight,
				profilingTool.Width, profilingTool.Radius, profilingTool.Angle);
		}

		/// <summary>
		/// Returns the left piece at the origin together with its reach, which is RadiusLeft for an
		/// arc and 0 for a corner; the caller feeds the reach into its offset vectors.
		/// </summary>
		private static (ICurve, double) CreateLeft(FormDresserTool tool)
		{
			var axis = new Axis(new Point(0, 0, 0), new Vector(0, 0, -1));
			if (tool.RadiusLeft > 0)
				return (new Arc(axis, tool.RadiusLeft,
					Math.PI * 3 / 2 + OneDegreeOffsetInRadiant, Math.PI / 2), tool.RadiusLeft);

			return (new Corner(axis, Math.PI * 3 / 2 + OneDegreeOffsetInRadiant, Math.PI / 2), 0);
		}

		/// <summary>
		/// This mirrors CreateLeft: the arc runs from π/2 to one margin short of 3π/2, and the
		/// reach is RadiusRight or 0.
		/// </summary>
		private static (ICurve, double) CreateRight(FormDresserTool tool)
		{
			var axis = new Axis(new Point(0, 0, 0), new Vector(0, 0, -1));

			if (tool.RadiusRight > 0)
				return (new Arc(axis, tool.RadiusRight,
					Math.PI / 2,
					Math.PI * 3 / 2 - OneDegreeOffsetInRadiant), tool.RadiusRight);

			return (new Corner(axis, Math.PI / 2, Math.PI * 3 / 2 - OneDegreeOffsetInRadiant), 0);
		}

		/// <summary>
		/// Returns a flat segment along +X from the origin with length Width, or null and 0 when
		/// Width is not positive.
		/// </summary>
		private static (ICurve, double) CreateFlatWidth(FormDresserTool tool)
		{
			if (tool.Width > 0)
				return (new Line(new Point(0, 0, 0), new Point(tool.Width, 0, 0)), tool.Width);

			return (null, 0);
		}

		/// <summary>
		/// Converts the IProfilingTool as code.
		/// </summary>
		/// <param name="profilingTool">The profiling tool.</param>
		/// <returns>System.String.</returns>
		/// <exception cref="NotImplementedException">Thrown if profilingTool is not FormDresserTool or a ProfilingTool.
		/// Might be a node implemented yet.</exception>
		public static string ToCode(this IProfilingTool profilingTool)
		{
			// Cases are tested in order, so a FormDresserTool gets the form dresser text; any
			// unmatched type throws.
			switch (profilingTool)
			{
				case FormDresserTool formDresserTool:
					return ToCode(formDresserTool);

				case ProfilingTool singleDresser:
					return ToCode(singleDresser);

				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Lowercase literals are needed because bool.ToString yields "True" or "False", which are
		/// not C# keywords.
		/// </summary>
		private static string ToBooleanCode(this bool someBool)
		{
			return someBool ? "true" : "false";
		}

		/// <summary>
		/// Emits two geometry declarations, then a constructor expression whose argument order
		/// matches the FormDresserTool call above. Numbers are appended with default string
		/// conversion.
		/// </summary>
		private static string ToCode(this FormDresserTool formDresser)
		{
			var stringBuilder = new StringBuilder();

			stringBuilder.Append("var contactGeometry = " + formDresser.ContactGeometry.ToCode() + Environment.NewLine);
			stringBuilder.Append("var cuttingGeometry = " + formDresser.CuttingGeometry.ToCode() + Environment.NewLine);
			stringBuilder.Append(
				"new FormDresserTool(" +
				"contactGeometry, " + "cuttingGeometry," + new Point(formDresser.Tcp).ToCode() + "," +
				formDresser.WorkpieceIsOnLeftSide.ToBooleanCode() + "," + formDresser.IsFromLeftToRight.ToBooleanCode() + "," +
				formDresser.RadiusLeft + "," + formDresser.RadiusRight + "," +
				formDresser.Width + "," + formDresser.Radius + "," + formDresser.Angle + ");");
			return stringBuilder.ToString();
		}

		private static string ToCode(this ProfilingTool singleDresser)
		{
			var stringBuilder = new StringBuilder();

			stringBuilder.Append("var contactGeometry = " + singleDresser.ContactGeometry.ToCode() + Environment.NewLine);
			stringBuilder.Append("var cuttingGeometry = " + singleDresser.CuttingGeometry.ToCode() + Environment.NewLine);
			stringBuilder.Append(
				"new ProfilingTool(" +
				"contactGeometry, " + "cuttingGeometry," + new Point(singleDresser.Tcp).ToCode() + "," +
				singleDresser.WorkpieceIsOnLeftSide.ToBooleanCode() + "," +
				singleDresser.Radius + "," + singleDresser.Angle + ");");
			return stringBuilder.ToString();
		}
	}
}
