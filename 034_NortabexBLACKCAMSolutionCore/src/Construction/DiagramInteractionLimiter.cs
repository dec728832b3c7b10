using Nortabex.Geometry.Construction.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// Aborts the construction that the builder handler runs. The focus stays with the view, which takes no
    /// focus away here, so both kinds of abort do the same.
    /// </summary>
    public class DiagramInteractionLimiter : IDiagramInteractionLimiter, IUserInteractionAborter
    {
        public DiagramInteractionLimiter(IBuilderHandler builderHandler, IGraphBuilderAborter graphBuilderAborter)
        {
            BuilderHandler = builderHandler;
            GraphBuilderAborter = graphBuilderAborter;
        }

        private IBuilderHandler BuilderHandler { get; }

        private IGraphBuilderAborter GraphBuilderAborter { get; }

        public void Abort() => GraphBuilderAborter.Abort();

        public void AbortWithoutLosingFocus() => GraphBuilderAborter.Abort();

        public bool IsConstructionOrPanelFunctionNotActive() => !BuilderHandler.IsActive;
    }
}
