/*
 * Builds the panel item collection behind each analysis kind, wired to the collections it reads
 * from. Grinding analysis takes the workpiece, wheel and technology items plus a wheel factory.
 * Numerical analysis takes the workpiece and technology items plus localized enums. Contour
 * analysis takes the workpiece and panel roots of the node tree. Circular groove and error
 * analysis are built without inputs.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IAnalysisPanelItemsFactory
    {
        IGrindingAnalysisPanelItemCollection CreateGrindingAnalysisPanelItemCollection(IWorkpiecePanelItemCollection workpieceItems,
                                                                                       IEdgeLessWheelPanelItemCollection wheelItems,
                                                                                       IOutOfRoundWorkpieceTechnologyPanelItemCollection technologyItems,
                                                                                       IGrindingWheelFactory grindingWheelFactory);

        INumericalAnalysisPanelItemCollection CreateNumericalAnalysisPanelItemCollection(IWorkpiecePanelItemCollection workpieceItems,
                                                                                         IOutOfRoundWorkpieceTechnologyPanelItemCollection technologyItems,
                                                                                         ILocalizedEnumsFactory localizedEnumsFactory);

        IContourAnalysisPanelItemCollection CreateContourAnalysisPanelItemCollection(IObservableNode workpiecesRoot, IObservableNode panelRoot, ILocalizedEnumsFactory localizedEnumsFactory);

        ICircularGrooveAnalysisPanelItemCollection CreateCircularGrooveAnalysisPanelItemCollection();

        /// <summary>
        /// Thread wheel analysis depends only on the thread wheel's own item collection.
        /// </summary>
        IThreadWheelAnalysisPanelItemCollection CreateThreadWheelAnalysisPanelItemCollection(IThreadWheelPanelItemCollection threadWheelItems);

        IErrorAnalysisPanelItemCollection CreateErrorAnalysisPanelItemCollection();
    }
}
