/*
 * Reads the current panel values for feeds, infeed, end allowance, overtravel and smoothing,
 * builds the grinding wheel, and calls the dresser updater once to get the current dresser panel
 * data. Double-dresser panel data yields double-dresser technology data holding a double dresser
 * built for roughing. Any other dresser data yields base technology data that wraps a single
 * profiling tool in a SingleDresser. Both results take the edge side and dressing direction from
 * the wheel and the program name from the technology items.
 */
using System;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace  Nortabex.ProgramGeneration.Roughing
{
    public class ProfileWheelRoughingTechnologyFactory : IProfileWheelRoughingTechnologyFactory
    {
        public ProfileWheelRoughingTechnologyFactory(IProfilingToolFactory profilingToolFactory,
            IGrindingWheelFactory grindingWheelFactory)
        {
            ProfilingToolFactory = profilingToolFactory;
            GrindingWheelFactory = grindingWheelFactory;
        }

        private IProfilingToolFactory ProfilingToolFactory { get; }
        private IGrindingWheelFactory GrindingWheelFactory { get; }

        public ProfileWheelRoughingTechnologyData CreateTechnologyData(Func<IDresserPanelItemCollection> dresserItemsUpdater,
            IWheelRoughingTechnologyPanelItemCollection technologyItems,
            IEdgedWheelPanelItemCollection wheelItems,
            IRoughingCurves curves)
        {
            var feed = technologyItems.Feed.CurrentValue;
            var infeedAmount = technologyItems.InfeedAmount.CurrentValue;
            var feedInfeed = technologyItems.FeedRateInfeed.CurrentValue;
            var endAllowance = technologyItems.EndAllowance.CurrentValue;
            var overTravelLeft = technologyItems.OvertravelLeft.CurrentValue;
            var overTravelRight = technologyItems.OvertravelRight.CurrentValue;
            var isSmoothing = technologyItems.IsSmoothing.BoundCurrentValue;
            var wheel = GrindingWheelFactory.CreateWheel(wheelItems);
            var isLeft = wheel.IsLeftEdge;
            // The updater runs once per call, and the runtime type of what it returns chooses the
            // branch below.
            var dresserData = dresserItemsUpdater();
            if (dresserData is IDoubleDresserPanelItemCollection doubleDresserData)
            {
                var doubleDresser = ProfilingToolFactory.CreateDoubleDresserForRoughing(doubleDresserData, wheel.IsLeftEdge);
                // The two constructors take the same positional order: endAllowance before
                // infeedAmount and feed, and the constant 1 between feedInfeed and isSmoothing.
                // Several neighbouring arguments may share a type, so a swapped pair could go
                // unnoticed.
                return new ProfileWheelRoughingDoubleDresserTechnologyData(endAllowance, infeedAmount, feed, feedInfeed,
                    1, isSmoothing, overTravelLeft, overTravelRight, isLeft,
                    doubleDresser, technologyItems.FeedSmoothing.CurrentValue,
                    technologyItems.GetProgramName(), wheel, wheel.DressingDirection);
            }

            // Any dresser data that is not double-dresser data goes here, and the tool is built
            // for the wheel's edge side.
            var tool = ProfilingToolFactory.CreateProfilingToolForRoughing(dresserData, wheel.IsLeftEdge);
            return new ProfileWheelRoughingTechnologyData(endAllowance, infeedAmount, feed, feedInfeed,
                1, isSmoothing, overTravelLeft, overTravelRight, isLeft,
                new SingleDresser(tool), technologyItems.FeedSmoothing.CurrentValue,
                technologyItems.GetProgramName(), wheel, wheel.DressingDirection);
        }
    }
}
