/*
 * Builds the item collections behind each analysis panel, feeding in the workpiece, wheel,
 * technology or thread-wheel collections that each kind of analysis is given.
 */
using Nortabex.EvdaRix.Common.Nodes;
using Nortabex.EvdaRix.Common.PanelItemCollections;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IAnalysisPanelItemsFactory
    {
        /// <summary>
        /// Grinding analysis combines workpiece items, edgeless wheel items and out-of-round
        /// technology items.
        /// </summary>
        IGrindingAnalysisPanelItemCollection CreateGrindingAnalysisPanelItemCollection(IWorkpiecePanelItemCollection workpieceItems, IEdgeLessWheelPanelItemCollection wheelItems,
            IOutOfRoundWorkpieceTechnologyPanelItemCollection technologyItems);
        INumericalAnalysisPanelItemCollection CreateNumericalAnalysisPanelItemCollection(IWorkpiecePanelItemCollection workpieceItems, IOutOfRoundWorkpieceTechnologyPanelItemCollection technologyItems, ILocalizedEnumsFactory localizedEnumsFactory);
        /// <summary>
        /// Takes tree roots rather than item collections, plus a localizer for enum labels.
        /// </summary>
        IContourAnalysisPanelItemCollection CreateContourAnalysisPanelItemCollection(IObservableNode workpiecesRoot, IObservableNode panelRoot, ILocalizedEnumsFactory localizedEnumsFactory);
        /// <summary>
        /// The circular groove and error analysis collections are built without any inputs.
        /// </summary>
        ICircularGrooveAnalysisPanelItemCollection CreateCircularGrooveAnalysisPanelItemCollection();
        IThreadWheelAnalysisPanelItemCollection CreateThreadWheelAnalysisPanelItemCollection(IThreadWheelPanelItemCollection threadWheelItems);
        IErrorAnalysisPanelItemCollection CreateErrorAnalysisPanelItemCollection();
    }
}
