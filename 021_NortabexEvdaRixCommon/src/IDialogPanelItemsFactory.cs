/*
 * Declares a factory that builds the panel item collection for each macro or contour-editing
 * dialog shown beneath a diagram. Every creator takes the IDiagram the panel belongs to and
 * returns the same IPanelItemCollection interface, so callers can handle all panels alike. Most
 * macro creators need only the diagram. Several of the contour-editing dialogs also take an
 * ITempGraphHandler, and some take the dialog panel service or another panel item collection as
 * extra input.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.EvdaRix.Common.PanelItemCollections;
using Nortabex.EvdaRix.Common.PanelItems;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines a factory to create all kinds of <see cref="IPanelItemCollection"/> which can be displayed in the dubbing area
    /// below the <see cref="IDiagram"/>.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public interface IDialogPanelItemsFactory
    {
        /// <summary>
        /// Unlike the other macro creators, this one also takes the thread wheel panel items as a
        /// second input.
        /// </summary>
        IPanelItemCollection CreateThreadMacroPanelItemCollection(IDiagram diagram, IThreadWheelPanelItemCollection wheelItems);
        IPanelItemCollection CreateRectangleMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreatePolygonMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateEccentricMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateEllipseMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreatePolygonProfileMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateRoundedBarMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateFlatteningMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateSubSequentBarMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateSubsequentSquareMacroPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateParameterCurveMacroPanelItemCollection(IDiagram diagram);
        /// <summary>
        /// Needs a file name and the observable tree as well as the diagram.
        /// </summary>
        IPanelItemCollection CreateStrokeValuesMacroPanelItemCollection(string filename, IDiagram diagram, IObservableTree observableTree);
        /// <summary>
        /// The shift flag and the wheel width come before the diagram here, so the argument order
        /// differs from the other creators.
        /// </summary>
        IPanelItemCollection CreateToothType1MacroPanelItemCollection(bool shiftToPositiveX, double wheelWidth, IDiagram diagram);
        IPanelItemCollection CreateCloseGapsDialogPanelItemCollection(TypeOfContour typeOfContour, IDiagram diagram, ITempGraphHandler graphHandler);
        /// <summary>
        /// Takes the dialog panel service and the out-of-round technology items as well as the
        /// diagram.
        /// </summary>
        IPanelItemCollection CreateSelectBehindCenterDialogPanelItemCollection(IDiagram diagram, IDialogPanelService dialogPanelService, IOutOfRoundWorkpieceTechnologyPanelItemCollection technologyItems);
        IPanelItemCollection CreateRotationDialogPanelItemCollection(bool withMessage, bool canIgnore, bool isExternal, IDiagram diagram, ITempGraphHandler graphHandler);
        /// <summary>
        /// Takes the most inputs of any creator: the round-contour question flag, the contour type,
        /// the graph handler, the default rounding side and the wheel items.
        /// </summary>
        IPanelItemCollection CreateRoundInnerCornersDialogPanelItemCollection(bool askRoundContour, TypeOfContour typeOfContour, IDiagram diagram, ITempGraphHandler graphHandler, LeftRight defaultSideOfRounding, IWheelPanelItemCollection wheelItems);
        IPanelItemCollection CreateOffsetContourDialogPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateMirrorDialogPanelItemCollection(IDiagram diagram, IDialogPanelService dialogPanelService);
        IPanelItemCollection CreateSplitContourDialogPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateContourInfoDialogPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateFindIntersectionsDialogPanelItemCollection(IDiagram diagram, ITempGraphHandler graphHandler);
        IPanelItemCollection CreateConvertSplinesToArcsDialogPanelItemCollection(bool askConvertSpline, IDiagram diagram, ITempGraphHandler graphHandler);
        IPanelItemCollection CreateSplineSmoothingDialogPanelItemCollection(IDiagram diagram);
        IPanelItemCollection CreateExportStrokeValuesDialogPanelItemCollection(IDiagram diagram);
    }
}
