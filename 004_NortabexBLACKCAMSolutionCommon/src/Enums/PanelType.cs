/*
 * Identifies the dialog panels that IDialogPanelService.OpenIfAvailable opens. The values cover
 * macro panels such as Polygon or Thread and contour dialogs such as Mirror or SplitContour. The
 * Rotation, RoundInnerCorners and ConvertSplinesToArcs variants correspond in name to the bool
 * flags that the matching IDialogPanelItemsFactory creators take.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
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
