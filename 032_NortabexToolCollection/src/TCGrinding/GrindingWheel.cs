using System;
using Nortabex.ToolCollection.Common;
using Nortabex.ToolCollection.TCMath.Geometry;

namespace Nortabex.ToolCollection.Common
{
    /// <summary>
    /// Groove cut into the side of a wheel above its edge: Height along the side, Deep into the wheel.
    /// </summary>
    public class Undercut
    {
        public double Height { get; set; }
        public double Deep { get; set; }
    }
}

namespace Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel
{
    /// <summary>
    /// Wheel of Diameter and Width, swivelled by Angle (radians), in the plane of its axis: the
    /// periphery lies on Y = 0 from XMin to XMax, the axis Diameter / 2 above it. LeftEdge puts the
    /// origin on the left edge (X from 0 to XWidth), else on the right one (X from -XWidth to 0).
    /// </summary>
    public class GrindingWheel
    {
        private Edge _leftEdge = new EdgeCorner(0, Edge.EdgeSide.Left);
        private Edge _rightEdge = new EdgeCorner(0, Edge.EdgeSide.Right);

        public GrindingWheel(double diameter, double width, double angle)
        {
            Diameter = diameter;
            Width = width;
            Angle = angle;
        }

        public double Diameter { get; }
        public double Width { get; }
        public double Angle { get; }
        public bool LeftEdge { get; set; } = true;

        /// <summary>
        /// Width projected on the X axis.
        /// </summary>
        public double XWidth => Width / Math.Cos(Angle);
        public double XMin => LeftEdge ? 0 : -XWidth;
        public double XMax => LeftEdge ? XWidth : 0;

        /// <summary>
        /// X limits of the raw (undressed) wheel: on the origin side the bevel leans by the angle.
        /// </summary>
        public double XRawMin => LeftEdge ? _leftEdge.Bevel * Math.Tan(-Angle) : -XWidth;
        public double XRawMax => LeftEdge ? XWidth : _rightEdge.Bevel * Math.Tan(-Angle);

        public Point2D LeftPoint => new Point2D(XMin, 0);
        public Point2D RightPoint => new Point2D(XMax, 0);

        public Edge GetEdge(Edge.EdgeSide side) => side == Edge.EdgeSide.Left ? _leftEdge : _rightEdge;

        public void SetEdge(Edge edge)
        {
            if (edge.Side == Edge.EdgeSide.Left) _leftEdge = edge;
            else _rightEdge = edge;
        }

        /// <summary>
        /// Rotation axis: the point above LeftPoint at Diameter / 2 across the swivelled periphery, and the unit direction.
        /// </summary>
        public void RotationAxis(out Point2D origin, out Point2D direction)
        {
            var radius = Diameter / 2;
            origin = new Point2D(XMin - radius * Math.Sin(Angle), radius * Math.Cos(Angle));
            direction = new Point2D(Math.Cos(Angle), Math.Sin(Angle));
        }
    }

    /// <summary>
    /// Edge of a wheel side. Its outline points PntN are given from the anchor, the point where the
    /// edge meets the periphery (Y = 0), going up the side: Pnt1 the top of the edge form, Pnt2 the
    /// top of the bevel (straight side), then the undercut: Pnt3 its bottom inside the wheel, Pnt4
    /// where its arc (radius Deep) starts, Pnt5 its top on the side. The inside of the wheel lies to
    /// the right of a left edge and to the left of a right one. A corner has no form, so its points
    /// start one earlier (Pnt1 = bevel top ... Pnt4 = undercut top).
    /// </summary>
    public abstract class Edge
    {
        public enum EdgeSide { Left, Right }

        public enum EdgeType { Corner, Radius, Facette }

        protected Edge(double bevel, EdgeSide side)
        {
            Bevel = bevel;
            Side = side;
        }

        public double Bevel { get; }
        public EdgeSide Side { get; }
        public Undercut Undercut { get; } = new Undercut();
        public abstract EdgeType Type { get; }

        /// <summary>
        /// Height of the edge form (corner radius, facette depth) plus the bevel.
        /// </summary>
        public double Height => FormHeight + Bevel;

        /// <summary>
        /// Width of the edge form along X, measured from the anchor toward the side.
        /// </summary>
        protected abstract double FormWidth { get; }
        protected abstract double FormHeight { get; }

        private double Inward => Side == EdgeSide.Left ? 1 : -1;

        private Point3D At(Point3D anchor, double inward, double up) =>
            new Point3D(anchor.X + Inward * (inward - FormWidth), anchor.Y + up, anchor.Z);

        public virtual Point3D Pnt1(Point3D anchor) => At(anchor, 0, FormHeight);
        public virtual Point3D Pnt2(Point3D anchor) => At(anchor, 0, Height);
        public virtual Point3D Pnt3(Point3D anchor) => At(anchor, Undercut.Deep, Height);
        public virtual Point3D Pnt4(Point3D anchor) => At(anchor, Undercut.Deep, Height + Undercut.Height - Undercut.Deep);
        public virtual Point3D Pnt5(Point3D anchor) => At(anchor, 0, Height + Undercut.Height);
    }

    public class EdgeCorner : Edge
    {
        public EdgeCorner(double bevel, EdgeSide side) : base(bevel, side) { }

        public override EdgeType Type => EdgeType.Corner;
        protected override double FormWidth => 0;
        protected override double FormHeight => 0;

        public override Point3D Pnt1(Point3D anchor) => base.Pnt2(anchor);
        public override Point3D Pnt2(Point3D anchor) => base.Pnt3(anchor);
        public override Point3D Pnt3(Point3D anchor) => base.Pnt4(anchor);
        public override Point3D Pnt4(Point3D anchor) => base.Pnt5(anchor);
    }

    public class EdgeRadius : Edge
    {
        public EdgeRadius(double radius, double bevel, EdgeSide side) : base(bevel, side)
        {
            Radius = radius;
        }

        public double Radius { get; }
        public override EdgeType Type => EdgeType.Radius;
        protected override double FormWidth => Radius;
        protected override double FormHeight => Radius;
    }

    /// <summary>
    /// Chamfered edge: a straight cut FacetteLength wide and FacetteDeep high; with either one zero it is a plain corner.
    /// </summary>
    public class EdgeFacette : Edge
    {
        public EdgeFacette(double facetteLength, double facetteDeep, double bevel, EdgeSide side) : base(bevel, side)
        {
            FacetteLength = facetteLength;
            FacetteDeep = facetteDeep;
        }

        public double FacetteLength { get; }
        public double FacetteDeep { get; }
        public override EdgeType Type => EdgeType.Facette;
        private bool HasFacette => Math.Abs(FacetteLength) > 1e-8 && Math.Abs(FacetteDeep) > 1e-8;
        protected override double FormWidth => HasFacette ? FacetteLength : 0;
        protected override double FormHeight => HasFacette ? FacetteDeep : 0;
    }
}
