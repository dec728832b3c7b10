/*
 * Names the kinds of panel, from shape generators such as Polygon and Ellipse to contour tools
 * such as Mirror and SplitContour. Values are implicit and follow declaration order, so inserting
 * a member shifts the number of every member after it.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum PanelType
    {
        Polygon,
        Rectangle,
        Eccentric,
        Ellipse,
        PolygonProfiles,
        RoundedBar,
        Flattening,
        SubsequentedBar,
        SubsequentedSquare,
        ImportStroke,
        ParameterCurve,
        Thread,
        ToothType1,
        CloseGaps,
        Rotation,
        RotationWithMessage,
        RotationWithMessageAndIgnore,
        SelectBehindCenter,
        AskRoundInnerCorners,
        RoundInnerCorners,
        OffsetContour,
        Mirror,
        SplitContour,
        ContourInfo,
        FindIntersections,
        ConvertSplinesToArcs,
        AskConvertSplinesToArcs,
        SplineSmoothing,
        ExportStrokeValues
    }
}
