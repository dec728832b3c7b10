/*
 * Picks a roughing program builder by the runtime type of the technology data and hands it the
 * dependencies given at construction. Double-dresser data gets the double-dresser builder with a
 * new PrecedenceKeeper. Any other data gets the single-dresser builder, which receives the primary
 * tool of the data's tool container and a new PrecedenceChanger. Each call creates its own
 * precedence strategy object, so builders made by this factory never share precedence state.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Roughing;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class ProfileWheelRoughingBuilderFactory : IProfileWheelRoughingBuilderFactory
    {
        public ProfileWheelRoughingBuilderFactory(IConverterSplines converterSplines,
            ICheckForCollisionStrategy collisionStrategy,
            RoughingFactory roughingFactory,
            IKeyDependentRoughingStrategy keyDependentRoughingStrategy,
            IClosedBorderCreator closedBorderCreator)
        {
            ConverterSplines = converterSplines;
            CollisionStrategy = collisionStrategy;
            RoughingFactory = roughingFactory;
            KeyDependentRoughingStrategy = keyDependentRoughingStrategy;
            ClosedBorderCreator = closedBorderCreator;
        }

        private IConverterSplines ConverterSplines { get; }
        private ICheckForCollisionStrategy CollisionStrategy { get; }
        private RoughingFactory RoughingFactory { get; }
        private IKeyDependentRoughingStrategy KeyDependentRoughingStrategy { get; }
        public IClosedBorderCreator ClosedBorderCreator { get; }

        public IProgramCurveDataBuilder<IRoughingCurves> CreateBuilder(ProfileWheelRoughingTechnologyData technologyData,
            IProgramStatus programStatus)
        {
            // The double-dresser type is tested first; anything that fails this test falls through
            // to the single-dresser builder below.
            if (technologyData is ProfileWheelRoughingDoubleDresserTechnologyData dataDoubleDresser)
            {
                return new ProfileWheelRoughingDoubleDresserProgramCurveDataBuilder(dataDoubleDresser,
                    ConverterSplines, new PrecedenceKeeper(), RoughingFactory, KeyDependentRoughingStrategy, ClosedBorderCreator,
                    programStatus);
            }

            // A PrecedenceChanger is passed here, but the single-dresser builder swaps it for a
            // PrecedenceKeeper whenever the active roughing strategy is not the section strategy.
            return new ProfileWheelRoughingSingleDresserProgramCurveDataBuilder(technologyData,
                technologyData.ToolContainer.PrimaryTool, ConverterSplines, new PrecedenceChanger(),
                RoughingFactory, KeyDependentRoughingStrategy, ClosedBorderCreator, programStatus);
        }
    }
}
