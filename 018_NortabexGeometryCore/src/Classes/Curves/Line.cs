/*
 * Straight-line curve built from an adaptor, a point and direction, or two end points, with chord
 * length and line-specific overlap, parallel and collinear tests. It also builds envelopes along
 * line or arc paths by dispatching on the path type.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using GeomAdaptor;
using GeomAbs;
using GeomLProp;
using Geom;
using gp;
using GProp;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Envelope;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    public class Line : CurveBase, IEnvelopeBuilder, IEnvelopePath
    {
    	public Line(GeomAdaptor_Curve line)
    		: base(line)
    	{
    		// Checked after the base constructor has already cached the points; a non-line adaptor
    		// throws here.
    		if (line.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
    			throw new NotSupportedException("GeomAdaptor_Curve is not a line!");
    	}

    	public Line(Line line) : this(line.GaCurve)
    	{ }

    	/// <summary>
    	/// The direction is cast to Vector to reach its gp vector and turned into a gp_Dir, so a
    	/// zero vector cannot form a direction.
    	/// </summary>
    	public Line(IPoint point, IVector direction) : base(NewCurve(point, direction)) { }

    	public Line(Vector direction) : base(NewCurve(new Point(0, 0, 0), direction)) { }

        public Line(IPoint start, IPoint end) : base(NewEdge(start, end).ToGeomAdaptorCurve()) { }


    	/// <summary>
    	/// Chord between the cached end points rather than a parameter span.
    	/// </summary>
    	public override double Length => this.StartPoint.Distance(this.EndPoint);

    	private static TopoDS.TopoDS_Edge NewEdge(IPoint start, IPoint end) => Core.Tools.TopoDsFactory.CreateEdge(start, end);
    	private static GeomAdaptor_Curve NewCurve(IPoint point, IVector direction)
    	{
    		using (var pnt = new gp_Pnt(point.X, point.Y, point.Z))
    		{
    			using (var dir = new gp_Dir(((Vector)direction).GpVector))
    			{
    				return Core.Tools.GeomAdaptorCurveFactory.CreateCurve(new Geom_Line(pnt, dir));
    			}
    		}
    	}

    	public override bool IsOverlapping(ICurve curve)
    	{
    		if (!(curve is Line line))
    		{
    			return false;
    		}

    		// Distance is measured between the underlying infinite lines (squared, below 1e-10,
    		// i.e. about 1e-5), so two separate segments on one line count as overlapping.
    		var dist = this.GaCurve.Line().SquareDistance(line.GaCurve.Line()) < 1e-10;
    		// Angle lies between 0 and π; the modulo maps exactly π to 0, and the next check also
    		// accepts values just under π, so opposite directions count as overlapping.
    		var direction = this.GaCurve.Line().Direction().Angle(line.GaCurve.Line().Direction()) % Math.PI;
    		var directions = Math.Abs(direction - Math.PI) < 1e-8 || (direction < 1e-8);

    		return dist && directions;
    	}

    	/// <inheritdoc/>
    	public override string ToString(int digits) => "Line: " + StartPoint.ToString(digits) + " " + EndPoint.ToString(digits);

    	/// <summary>
    	/// Scales both ends about the origin: (1,0,0)-(2,0,0) times 3 gives (3,0,0)-(6,0,0).
    	/// </summary>
    	public override ICurve Multiply(double scalar) => new Line(StartPoint.Multiply(scalar), EndPoint.Multiply(scalar));

    	/// <inheritdoc/>
    	public bool IsParallelTo(Line other)
    	{
    		var directionOfThisLine = StartDerivative.Tangent;
    		var directionOfOtherLine = other.StartDerivative.Tangent;

    		var angle = this.GaCurve.Line().Direction().Angle(other.GaCurve.Line().Direction());

    		// Parallel means either opposite tangents or direction angle below 1e-8.
    		return directionOfThisLine.IsOppositeTo(directionOfOtherLine) || angle < 1e-8;
    	}

    	/// <inheritdoc/>
    	public bool IsCollinear(Line other)
    	{
    		var directionOfThisLine = StartDerivative.Tangent;
    		var directionOfOtherLine = other.StartDerivative.Tangent;

    		return directionOfThisLine.IsCollinearTo(directionOfOtherLine);
    	}

    	#region IEnvelopeBuilder
    	IEnumerable<ICurve> IEnvelopeBuilder.BuildEnvelope(IEnvelopePath path)
    	{
    		// Only Line and Arc paths are handled; any other path type throws.
    		if (path is Line line) return this.BuildLineEnvelope(line);
    		if (path is Arc arc) return this.BuildLineEnvelope(arc);
    		throw new NotImplementedException("This type is not supported in BuildEnvelope!");
    	}
    	#endregion
    }
}
