/*
 * Builds the panel item collection behind each PanelType dialog, which IDialogPanelService then
 * exposes as Current. Most macro creators take no arguments. The contour-editing dialogs receive
 * the same ITempGraphHandler that OpenIfAvailable accepts, plus flags that pick the dialog
 * variant.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IDialogPanelItemsFactory
    {
        /// <summary>
        /// The thread macro needs the thread wheel items; the tooth type 1 macro needs the grinding
        /// wheel container instead.
        /// </summary>
        IPanelItemCollection CreateThreadMacroPanelItemCollection(IThreadWheelPanelItemCollection wheelItems);
        IPanelItemCollection CreateRectangleMacroPanelItemCollection();
        IPanelItemCollection CreatePolygonMacroPanelItemCollection();
        IPanelItemCollection CreateEccentricMacroPanelItemCollection();
        IPanelItemCollection CreateEllipseMacroPanelItemCollection();
        IPanelItemCollection CreatePolygonProfileMacroPanelItemCollection();
        IPanelItemCollection CreateRoundedBarMacroPanelItemCollection();
        IPanelItemCollection CreateFlatteningMacroPanelItemCollection();
        IPanelItemCollection CreateSubSequentBarMacroPanelItemCollection();
        IPanelItemCollection CreateSubsequentSquareMacroPanelItemCollection();
        IPanelItemCollection CreateParameterCurveMacroPanelItemCollection();
        /// <summary>
        /// The stroke values macro is tied to a file name and to the observable tree.
        /// </summary>
        IPanelItemCollection CreateStrokeValuesMacroPanelItemCollection(string filename, IObservableTree observableTree);
        IPanelItemCollection CreateToothType1MacroPanelItemCollection(IGrindingWheelContainer grindingWheelContainer);
        IPanelItemCollection CreateCloseGapsDialogPanelItemCollection(TypeOfContour typeOfContour, ITempGraphHandler graphHandler);
        /// <summary>
        /// withMessage and canIgnore line up with the Rotation, RotationWithMessage and
        /// RotationWithMessageAndIgnore panel types; the external and behind-center flags come from
        /// the caller.
        /// </summary>
        IPanelItemCollection CreateRotationDialogPanelItemCollection(bool withMessage, bool canIgnore, bool isExternal, bool isGrindingBehindCenter, ITempGraphHandler graphHandler);
        /// <summary>
        /// askRoundContour corresponds to AskRoundInnerCorners versus RoundInnerCorners, and
        /// wheelItems supplies the wheel collection.
        /// </summary>
        IPanelItemCollection CreateRoundInnerCornersDialogPanelItemCollection(bool askRoundContour, TypeOfContour typeOfContour, ITempGraphHandler graphHandler, Enums.LeftRight defaultSideOfRounding, IWheelPanelItemCollection wheelItems);
        IPanelItemCollection CreateOffsetContourDialogPanelItemCollection();
        /// <summary>
        /// The mirror dialog receives the panel service itself.
        /// </summary>
        IPanelItemCollection CreateMirrorDialogPanelItemCollection(IDialogPanelService dialogPanelService);
        IPanelItemCollection CreateSplitContourDialogPanelItemCollection();
        IPanelItemCollection CreateContourInfoDialogPanelItemCollection();
        IPanelItemCollection CreateFindIntersectionsDialogPanelItemCollection(ITempGraphHandler graphHandler);
        /// <summary>
        /// askConvertSpline corresponds to AskConvertSplinesToArcs versus ConvertSplinesToArcs.
        /// </summary>
        IPanelItemCollection CreateConvertSplinesToArcsDialogPanelItemCollection(bool askConvertSpline, ITempGraphHandler graphHandler);
        IPanelItemCollection CreateSplineSmoothingDialogPanelItemCollection();
        IPanelItemCollection CreateExportStrokeValuesDialogPanelItemCollection();
    }
}
