/*
 * Base for all curve wrappers around a GeomAdaptor_Curve. The constructor stores the adaptor's
 * Clone() and caches start, middle and end points; derivatives, tangent-normal frames and
 * curvature are computed on demand from parameters. Transform methods build a new adaptor and hand
 * it to CurveFactory.CreateCurve together with this instance. Equality is judged on the three
 * cached points only.
 */
using System;
using Nortabex.Geometry.Common;
using GeomAdaptor;
using GeomAbs;
using GeomLib;
using GeomLProp;
using gp;
using GProp;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Annotations;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Core.Classes.Curves
{
    [ExcludedFromCodeAnalysis]
    public abstract class CurveBase : ICurve
    {
        /// <summary>
        /// Type is the subclass's ToString(-1) text.
        /// </summary>
        public string Type => this.ToString();
        public GeomAdaptor_Curve GaCurve { get; }
        public abstract double Length { get; }

        public abstract string ToString(int digits);

        public abstract ICurve Multiply(double scalar);

        public virtual double Start => this.GaCurve.FirstParameter();
        /// <summary>
        /// Middle is the midpoint of the parameter range, which need not be halfway along the arc
        /// length.
        /// </summary>
        public virtual double Middle => (this.GaCurve.FirstParameter() + this.GaCurve.LastParameter()) / 2;
        public virtual double End => this.GaCurve.LastParameter();
        public Derivative StartDerivative => this.Derivative(Start);
        public Derivative MiddleDerivative => this.Derivative(Middle);
        public Derivative EndDerivative => this.Derivative(End);

    	/// <summary>
    	/// These stay null when the adaptor is null or of type GeomAbs_OtherCurve, so the point
    	/// properties return null in those cases.
    	/// </summary>
    	private Point _startPoint;
    	public virtual IPoint StartPoint => _startPoint;
    	private Point _middlePoint;
    	public virtual IPoint MiddlePoint => _middlePoint;
    	private Point _endPoint;
    	public virtual IPoint EndPoint => _endPoint;
        public IPointTangentNormal StartPointTangentNormal => this.GetPointTangentNormal(Start);
        public IPointTangentNormal MiddlePointTangentNormal => this.GetPointTangentNormal(Middle);
        public IPointTangentNormal EndPointTangentNormal => this.GetPointTangentNormal(End);

        protected CurveBase(GeomAdaptor_Curve curve)
        {
            this.GaCurve = curve.Clone();
            // Runs inside the base constructor, before subclass constructors, so subclasses can
            // already read StartPoint (Curve does to decide whether to compute Length).
            this.InitializeStartMiddleEndPoint();
        }

        private void InitializeStartMiddleEndPoint()
        {
            if (this.GaCurve != null && this.GaCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_OtherCurve)
            {
                this._startPoint = new Point(this.GaCurve.Value(this.GaCurve.FirstParameter()));
                this._middlePoint = new Point(this.GaCurve.Value((this.GaCurve.FirstParameter() + this.GaCurve.LastParameter()) / 2));
                this._endPoint = new Point(this.GaCurve.Value(this.GaCurve.LastParameter()));
            }
        }

        /// <inheritdoc/>
        public virtual bool IsOverlapping(ICurve curve) => false;

        public virtual Derivative Derivative(double parameter)
        {
            var point = new gp_Pnt();
            var first = new gp_Vec();
            // D1 fills the point and the first derivative; only the normalized direction of the
            // derivative is kept.
            this.GaCurve.D1(parameter, ref point, ref first);
            return new Derivative(new Point(point), new Vector(first.Normalized()));
        }
        /// <inheritdoc/>
        public virtual IPointTangentNormal GetPointTangentNormal(double parameter)
        {
            // The normal is the tangent rotated by -π/2 around Z, so a tangent (1,0,0) gives
            // normal (0,-1,0), to the right of the direction of travel in the XY plane.
            var derivative = Derivative(parameter);
            return new PointTangentNormal(
                derivative.Point,
                derivative.Tangent,
                derivative.Tangent.RotateAroundZ(-Math.PI / 2).Normalize());
        }

        /// <inheritdoc/>
        public virtual IntersectionAngle IntersectionAngleXAxis() => this.IntersectionAngle(new Line(new Point(0, 0, 0), new Point(1, 0, 0)));

        /// <inheritdoc/>
        public virtual IntersectionAngle IntersectionAngle(ICurve curve)
        {
            // This curve's end tangent is compared with the other curve's start tangent; a tangent
            // pointing to negative Y is flipped, e.g. (0,-1,0) becomes (0,1,0).
            var angleVec = this.EndDerivative.Tangent;
            var angleVec2 = curve.StartDerivative.Tangent;
            if (angleVec.Y < 0)
                angleVec = angleVec.Multiply(-1);
            var ang = angleVec.GetIntersectionAngle(angleVec2);
            // The sum of the two tangents is returned alongside the angle.
            var res = angleVec.Add(angleVec2);
            return new IntersectionAngle(ang, res);
        }

        public override string ToString() => this.ToString(-1);

        /// <summary>
        /// Builds an edge over the same parameter range to obtain its string form.
        /// </summary>
        public string ToOccString() => TopoDsFactory.CreateEdge(this.GaCurve.Curve(), this.GaCurve.FirstParameter(), this.GaCurve.LastParameter()).ToStringExtension();

        /// <inheritdoc/>
        public virtual IPoint Point(double parameter) => new Point(this.GaCurve.Value(parameter));

        /// <inheritdoc/>
        public virtual bool Parameter(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance)
        {
            parameter = double.NaN;
            // The point is cast to the concrete Point type to reach its gp point; another IPoint
            // implementation throws InvalidCastException.
            var result = GeomLib_Tool.Parameter(this.GaCurve.Curve(), ((Point)point).GpPoint, distanceTolerance, ref parameter);
            // On failure parameter is NaN, so callers can test for NaN as well as the return
            // value.
            parameter = result ? parameter : double.NaN;
            return result;
        }
    	public bool IsPointOnCurve(IPoint point, double distanceTolerance = Constants2D.DistanceTolerance) => IsPointOnCurve(point, out var parameter, distanceTolerance);
    	public bool IsPointOnCurve(IPoint point, out double parameter, double distanceTolerance = Constants2D.DistanceTolerance)
    	{
    		// The start and end distance checks are needed because the strict comparisons below
    		// exclude parameters exactly at Start or End; if no parameter is found at all the
    		// result is false regardless.
    		var withinParameter = this.Parameter(point, out parameter, distanceTolerance);
            var isStart = this.StartPoint.Distance(point) < distanceTolerance;
            var isEnd = this.EndPoint.Distance(point) < distanceTolerance;
            if (withinParameter)
                return (parameter > this.Start && parameter < this.End) || isStart || isEnd;
            else
                return false;
    	}

    	/// <inheritdoc/>
    	public double Curvature(double parameter)
        {
            // Local properties up to third derivative with 1e-8 resolution.
            var prop = new GeomLProp_CLProps(this.GaCurve.Curve(), 3, 1e-8);
            prop.SetParameter(parameter);
            // Lines always yield NaN, as do points where no tangent is defined.
            if (!(this is Line) && prop.IsTangentDefined())
            {
                var dir = new gp_Dir();
                var dir2 = new gp_Dir();
                try
                {
                    prop.Tangent(ref dir);
                    prop.Normal(ref dir2);
                    // Signed curvature: positive when the principal normal is counter-clockwise
                    // from the tangent about +Z; a counter-clockwise circle of radius 2 gives
                    // +0.5.
                    return (dir.AngleWithRef(dir2, new gp_Dir(0, 0, 1)) < 0 ? -1 : 1) * prop.Curvature();
                }
                catch { }

            }
            return double.NaN;
        }

        /// <inheritdoc/>
        public virtual ICurve Reverse() => CurveFactory.CreateCurve(this, this.GaCurve.ChangeDirection());

    	/// <inheritdoc/>
    	public virtual ICurve Translate(IVector translation) => CurveFactory.CreateCurve(this, GaCurve.TranslateCurve(((Vector)translation).GpVector));

    	public virtual ICurve Mirror(ISimpleAxis mirrorAxis) => CurveFactory.CreateCurve(this, GaCurve.Mirror(mirrorAxis.ToGpAx1()));

    	public virtual ICurve Rotate(ISimpleAxis rotationAxis, double angle) => CurveFactory.CreateCurve(this, GaCurve.Rotate(rotationAxis.ToGpAx1(), angle));

    	/// <summary>
    	/// Hands over the current adaptor unchanged; whether it is duplicated depends on
    	/// CurveFactory.
    	/// </summary>
    	public virtual ICurve Clone() => CurveFactory.CreateCurve(this, this.GaCurve);

    	/// <summary>
    	/// Only start, middle and end points are compared, so different curves sharing those three
    	/// points count as equal.
    	/// </summary>
    	public virtual bool IsEqual(ICurve other, double tolerance = Constants2D.FineLinearTolerance) => StartPoint.IsEqual(other.StartPoint, tolerance) && MiddlePoint.IsEqual(other.MiddlePoint, tolerance) && EndPoint.IsEqual(other.EndPoint, tolerance);
    	/// <summary>
    	/// Ends are compared crosswise; the middle points are compared directly.
    	/// </summary>
    	public virtual bool IsReverseEqual(ICurve other, double tolerance = Constants2D.FineLinearTolerance) => this.StartPoint.IsEqual(other.EndPoint, tolerance) && this.MiddlePoint.IsEqual(other.MiddlePoint, tolerance) && this.EndPoint.IsEqual(other.StartPoint, tolerance);
    }
}
