/*
 * Variant of the profile wheel technology data for a single profiling tool that adds no members of
 * its own. Its constructor passes every argument unchanged to ProfileWheelTechnologyData.
 */
using Nortabex.EvdaRix.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
   public class ProfileWheelTechnologyDataToolOffsetByEvdaRix : ProfileWheelTechnologyData
   {
      /// <summary>
      /// Its data and behaviour are all inherited, so callers can tell this variant apart from the
      /// plain base only by its runtime type.
      /// </summary>
      public ProfileWheelTechnologyDataToolOffsetByEvdaRix(double overtravelLeft,
                                                           double overtravelRight,
                                                           double safetyPosition,
                                                           double feed,
                                                           bool fromLeftToRight,
                                                           bool profileOriginOnLeftSide,
                                                           double grindingWheelWidth,
                                                           IProfilingToolBase profilingTool)
         : base(overtravelLeft,
                overtravelRight,
                safetyPosition,
                feed,
                fromLeftToRight,
                profileOriginOnLeftSide,
                grindingWheelWidth,
                profilingTool)
      {
      }
   }
}
