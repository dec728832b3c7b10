/*
 * Builds the two roughing directions from one shared pair of factories. Top-to-bottom roughing
 * receives the collision elimination factory and the ABorder data factory directly. Bottom-to-top
 * roughing receives this RoughingFactory itself instead of the two factories.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing.ABorder;
using Nortabex.Geometry.Tools.Roughing.CollisionPrevention;

using ABorderDataFactory = Nortabex.Geometry.Tools.Roughing.ABorder.ABorderDataFactory;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingFactory
    {
        /// <summary>
        /// Both factories are stored as given and shared by every roughing object created
        /// afterwards.
        /// </summary>
        public RoughingFactory(RoughingCollisionEliminationFactory roughingCollisionEliminationFactory, ABorderDataFactory aBorderDataFactory)
        {
            RoughingCollisionEliminationFactory = roughingCollisionEliminationFactory;
            ABorderDataFactory = aBorderDataFactory;
        }

        private RoughingCollisionEliminationFactory RoughingCollisionEliminationFactory { get; }

        private ABorderDataFactory ABorderDataFactory { get; }

        public RoughingFromTopToBottom CreateFromTopToBottom(IProfilingTool profilingTool, double infeedAmount, RoughingStrategy roughingStrategy)
        {
            return new RoughingFromTopToBottom(profilingTool, infeedAmount, RoughingCollisionEliminationFactory, roughingStrategy, ABorderDataFactory);
        }

        public RoughingFromBottomToTop CreateFromBottomToTop(IProfilingTool profilingTool, double infeedAmount, RoughingStrategy roughingStrategy)
        {
            return new RoughingFromBottomToTop(profilingTool, infeedAmount, this, roughingStrategy);
        }
    }
}
