namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Enumeration of all implemented <see cref="IGraphBuilder"/>
    /// types.
    /// </summary>
    public enum BuilderType {
        /// <summary>
        /// Type value that represents a <see cref="TwoPointLineBuilder"/>.
        /// </summary>
        TwoPointLineBuilder,
        /// <summary>
        /// Type value that represents a <see cref="HorizontalLineBuilder"/>.
        /// </summary>
        HorizontalLineBuilder,
        /// <summary>
        /// Type value that represents a <see cref="VerticalLineBuilder"/>.
        /// </summary>
        VerticalLineBuilder,
        /// <summary>
        /// Type value that represents a <see cref="LineOffsetBuilder"/>.
        /// </summary>
        LineOffset,
        /// <summary>
        /// Type value that represents a <see cref="LinePerpendicularBuilder"/>.
        /// </summary>
        LinePerpendicular,
        /// <summary>
        /// Type value that represents a <see cref="LinePAngleBuilder"/>.
        /// </summary>
        LinePAngle,
        /// <summary>
        /// Type value that represents a <see cref="LinePBaseRelativeAngleBuilder"/>.
        /// </summary>
        LinePBaseRelativeAngle,
        /// <summary>
        /// Type value that represents a <see cref="LineTanPBuilder"/>.
        /// </summary>
        LineTanP,
        /// <summary>
        /// Type value that represents a <see cref="LineTanTanBuilder"/>.
        /// </summary>
        LineTanTan,
        /// <summary>
        /// Type value that represents a <see cref="PolyLineBuilder"/>.
        /// </summary>
        PolyLine,
        /// <summary>
        /// Type value that represents a <see cref="RectangleBuilder"/>.
        /// </summary>
        Rectangle,
        /// <summary>
        /// Type value that represents a <see cref="CircleCenterRadiusBuilder"/>.
        /// </summary>
        CircleCR,
        /// <summary>
        /// Type value that represents a <see cref="CircleConcentricBuilder"/>.
        /// </summary>
        CircleConcentric,
        /// <summary>
        /// Type value that represents a <see cref="Circle3PBuilder"/>.
        /// </summary>
        Circle3P,
        /// <summary>
        /// Type value that represents a <see cref="Circle2PRadiusBuilder"/>.
        /// </summary>
        Circle2PRadius,
        /// <summary>
        /// Type value that represents a <see cref="CircleTanPBuilder"/>.
        /// </summary>
        CircleTanP,
        /// <summary>
        /// Type value that represents a <see cref="CircleTanPointRadiusBuilder"/>.
        /// </summary>
        CircleTanPointRadius,
        /// <summary>
        /// Type value that represents a <see cref="CircleTanTanRadiusBuilder"/>.
        /// </summary>
        CircleTanTanRadius,
        /// <summary>
        /// Type value that represents a <see cref="CircleTanTanTanBuilder"/>.
        /// </summary>
        CircleTanTanTan,
        /// <summary>
        /// Type value that represents a <see cref="ArcBuilder"/>.
        /// </summary>
        ArcCSE,
        /// <summary>
        /// Type value that represents a <see cref="Arc3PBuilder"/>.
        /// </summary>
        Arc3P,
        /// <summary>
        /// Type value that represents a <see cref="ArcConcentricBuilder"/>.
        /// </summary>
        ArcConcentric,
        /// <summary>
        /// Type value that represents a <see cref="HelpLine2PBuilder"/>.
        /// </summary>
        HelpLine2P,
        /// <summary>
        /// Type value that represents a <see cref="HelpLineHorizontalBuilder"/>.
        /// </summary>
        HelpLineHorizontal,
        /// <summary>
        /// Type value that represents a <see cref="HelpLineVerticalBuilder"/>.
        /// </summary>
        HelpLineVertical,
        /// <summary>
        /// Type value that represents a <see cref="HelpLinePAngleBuilder"/>.
        /// </summary>
        HelpLinePAngle,
        /// <summary>
        /// Type value that represents a <see cref="LinePBaseRelativeAngleBuilder"/>.
        /// </summary>
        HelpLinePBaseRelativeAngle,
        /// <summary>
        /// Type value that represents a <see cref="HelpLinePerpendicularBisectionBuilder"/>.
        /// </summary>
        HelpLinePerpendicularBisector,
        /// <summary>
        /// Type value that represents a <see cref="HelpLineAngleBisectionBuilder"/>.
        /// </summary>
        HelpLineAngleBisection,
        /// <summary>
        /// Type value that represents a <see cref="HelpLineOffsetBuilder"/>.
        /// </summary>
        HelpLineOffset,
        /// <summary>
        /// Type value that represents a <see cref="HelpLinePerpendicularBuilder"/>.
        /// </summary>
        HelpLinePerpendicular,
        /// <summary>
        /// Type value that represents a <see cref="HelpLinePTanBuilder"/>.
        /// </summary>
        HelpLineTanP,
        /// <summary>
        /// Type value that represents a <see cref="HelpLineTanTanBuilder"/>.
        /// </summary>
        HelpLineTanTan,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircleCenterRadiusBuilder"/>.
        /// </summary>
        HelpCircleCenterRadius,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircleConcentricalBuilder"/>.
        /// </summary>
        HelpCircleConcentrical,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircle3PBuilder"/>.
        /// </summary>
        HelpCircle3P,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircle2PRadiusBuilder"/>.
        /// </summary>
        HelpCircle2PRadius,
        /// <summary>
        /// Type value that represents a <see cref="HelpCirclePTanBuilder"/>.
        /// </summary>
        HelpCircleTanP,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircleTanPointRadiusBuilder"/>.
        /// </summary>
        HelpCircleTanPointRadius,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircleTanTanRadiusBuilder"/>.
        /// </summary>
        HelpCircleTanTanRadius,
        /// <summary>
        /// Type value that represents a <see cref="HelpCircleTanTanTanBuilder"/>.
        /// </summary>
        HelpCircleTanTanTan,
        /// <summary>
        /// Type value that represents a <see cref="TraceBuilder"/>.
        /// </summary>
        Trace,
        /// <summary>
        /// Type value that represents a <see cref="SplitAtIntersectionBuilder"/>.
        /// </summary>
        SplitAtIntersection,
        /// <summary>
        /// Type value that represents a <see cref="SplitSplineAtKnotsBuilder"/>.
        /// </summary>
        SplitSplineAtKnots,
        /// <summary>
        /// Type value that represents a <see cref="JoinLinesToSplineBuilder"/>.
        /// </summary>
        JoinLinesToSpline,
        /// <summary>
        /// Type value that represents a <see cref="ContourDataBuilder"/>.
        /// </summary>
        ContourData,
        /// <summary>
        /// Type value that represents a <see cref="StretchBuilder"/>.
        /// </summary>
        Stretch,
        /// <summary>
        /// Type value that represents a <see cref="CopyBuilder"/>.
        /// </summary>
        Copy,
        /// <summary>
        /// Type value that represents a <see cref="CopyLinearBuilder"/>.
        /// </summary>
        CopyLinear,
        /// <summary>
        /// Type value that represents a <see cref="CopyRadialBuilder"/>.
        /// </summary>
        CopyRadial,
        /// <summary>
        /// Type value that represents a <see cref="ScaleBuilder"/>.
        /// </summary>
        Scale,
        /// <summary>
        /// Type value that represents a <see cref="RoundBuilder"/>.
        /// </summary>
        Round,
        /// <summary>
        /// Type value that represents a <see cref="TrihedronHelpBuilder"/>.
        /// </summary>
        TrihedronHelp,
        /// <summary>
        /// Type value that represents a <see cref="MoveBuilder"/>.
        /// </summary>
        Move,
        /// <summary>
        /// Type value that represents a <see cref="RotateBuilder"/>.
        /// </summary>
        Rotate,
        /// <summary>
        /// Type value that represents a <see cref="MoveOriginBuilder"/>.
        /// </summary>
        MoveOrigin,
        /// <summary>
        /// Type value that represents a <see cref="OriginRotateBuilder"/>.
        /// </summary>
        OriginRotate,
        /// <summary>
        /// Type value that represents a <see cref="Intersection3DBuilder"/>.
        /// </summary>
        Intersection3D,
        /// <summary>
        /// Type value that represents a <see cref="AxisIntersection3DBuilder"/>.
        /// </summary>
        AxisIntersection3D,
        /// <summary>
        /// Type value that represents a <see cref="LengthDimensionBuilder"/>.
        /// </summary>
        LengthDimension,
        /// <summary>
        /// Type value that represents a <see cref="DiameterDimensionBuilder"/>.
        /// </summary>
        DiameterDimension,
        /// <summary>
        /// Type value that represents a <see cref="RadiusDimensionBuilder"/>.
        /// </summary>
        RadiusDimension,
        /// <summary>
        /// Type value that represents a <see cref="AngleDimensionBuilder"/>.
        /// </summary>
        AngleDimension,
        /// <summary>
        /// Type value that represents a <see cref="MoveDimensionBuilder"/>.
        /// </summary>
        MoveDimension,
        /// <summary>
        /// Type value that represents a <see cref="EditDimensionsBuilder"/>.
        /// </summary>
        EditDimensions,
        /// <summary>
        /// Type value that represents a <see cref="ConnectToolBuilder"/>.
        /// </summary>
        TrimConnect,
        /// <summary>
        /// Type value that represents a <see cref="DeleteAllBuilder"/>.
        /// </summary>
        DeleteAll,
        /// <summary>
        /// Type value that represents a <see cref="DeleteAllContourGraphsBuilder"/>.
        /// </summary>
        DeleteAllContourGraphs,
        /// <summary>
        /// Type value that represents a <see cref="DeleteAllDimensionGraphsBuilder"/>.
        /// </summary>
        DeleteAllDimensionGraphs,
        /// <summary>
        /// Type value that represents a <see cref="DeleteAllHelpGraphsBuilder"/>.
        /// </summary>
        DeleteAllHelpGraphs
    }
}
